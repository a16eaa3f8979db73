// TEMPORARY shape stand-ins: view models; each is replaced by its real class
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using pridetro.Models;
namespace pridetro
{
    public class ViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {}
    }
    public class ChannelListViewModel : ViewModel
    {
        public class ChannelListItem { public string ID; public string Name; public bool IsBarrierChannel; public bool IsSelected; }
        public bool IsUpdateLabelVisible { get; set; }
        public void OnSearchTextChanged(object s, TextChangedEventArgs e) {}
        public void SetLastUpdatedTime() {}
        public Task UpdateChannelItems() => null;
    }
    public class UserDetailsViewModel : ViewModel { public UserDetails userDetails; public void SetUserDetails() {} }
    public class CustomFieldsPage : ContentPage
    {
        public CustomFieldsPage() {}
        public CustomFieldsPage(Dictionary<string, string> d) {}
        public event EventHandler<CustomFieldsDictEventArgs> SubmitTapped;
    }
    public class BaseWorkerListViewModel : ViewModel
    {
        public virtual Task<bool> setWorkForceList(List<Worker> l) => null;
        public virtual void OnSearchTextChanged(object s, TextChangedEventArgs e) {}
        public ObservableCollection<WorkForceGroup> WorkforceListSource { get; set; }
        protected ObservableCollection<WorkForceGroup> _workforceListSource;
        protected ObservableCollection<WorkForceGroup> _searchListSource;
        protected void groupListByCompany(List<Worker> l, bool b) {}
        protected Task setDataSource(List<Worker> l) => null;
        protected void setLayoutVisibility(bool b) {}
        public void setSearchCollection(List<Worker> l) {}
        public bool IsUpdateLabelVisible { get; set; }
    }
    public class WorkForceViewModel : BaseWorkerListViewModel
    {
        public static WorkForceViewModel getWorkForceViewModel() => null;
        public static void reset() {}
        public static string currentTab;
        public bool IsPullToRefreshLabelsVisible { get; set; }
        public bool IsSearchBarVisible { get; set; }
        public void SetLastUpdatedTime() {}
        public void changeListSource(string s) {}
        public void setSearchCategory(string s) {}
    }
    public class TextUsersViewModel : ViewModel
    {
        public string SelectedEntityID { get; set; }
        public string SelectedEntityValue { get; set; }
        public string SelectedRecipientType { get; set; }
        public void displayCategoryList(string s) {}
        public void enableOrDisableSubmitButton(object o) {}
    }
    public class BroadcastTextViewModel : TextUsersViewModel
    {
        public event EventHandler DismissPopupEvent;
        public string EditorText { get; set; }
        public bool IsSubmitEnabled { get; set; }
        public BasePopupViewModel PopupViewModel { get; set; }
        public BroadcastTextMessage getBroadcastMessage() => null;
    }
    public class TextMeWhenViewModel : TextUsersViewModel
    {
        public event EventHandler DismissPopupEvent;
        public event EventHandler<SelectedPopUpEventArgs> currentPopUpEvent;
        public BasePopupViewModel CategoryPopupViewModel { get; set; }
        public bool CheckIfEndDateIsAheadOfStartDate() => false;
        public TextMeDetails getTextMeMessage() => null;
    }
    public class DashboardViewModel : ViewModel
    {
        public string Attendance { get; set; }
        public event EventHandler OnAttendanceRefreshFailed;
        public Task RefreshAttendance() => null;
        public void ResetNetworkStatus() {}
        public Task<int> getAttendance() => null;
        public bool hasNtwkFailed;
        public void onNewDateSelected(string s, DateTime d, bool b) {}
    }
    public class CustomProgressViewModel : ViewModel
    {
        public void SetCompletedTasks(int i) {}
        public void UpdateProgressBarLabel(string s) {}
        public void UpdateProgressBarStatus(string s) {}
        public void setProgressDisplayType(bool b) {}
        public void setTotalNumberOfTasks(int i) {}
        public string taskCompletedText { get; set; }
    }
    public class CompanyDetailViewModel : ViewModel { public void setCompanyDetails(CompanyDetails c) {} public void setEditCompanyLayout() {} }
    public class AttachmentButton : Button { public string AttachmentText { get; set; } }
    public interface IProgressDialog { void Init(string title, bool cancelable = false); void Show(); void Hide(); bool IsShowing { get; } }
}
namespace pridetro {
    public static class TapLockExtensions
    {
        public static bool AcquireTapLock(this ITapLock t) => true;
        public static bool AcquireAwaitTapLock(this ITapLock t) => true;
        public static void ReleaseTapLock(this ITapLock t) {}
        public static void PopUpDialogReleaseTapLock(this ITapLock t) {}
    }
    public class CompanyViewModel : ViewModel { public Task<List<CompanyDetails>> GetAllCompany() => null; }
}
