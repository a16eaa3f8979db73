using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// The signed-in user's profile from the local user table, shown on the profile tab and edited
    /// on UserSettingsPage. One instance is shared by both, so a saved edit shows on return once
    /// SetUserDetails has reread the row.
    /// </summary>
    public class UserDetailsViewModel : ViewModel
    {
        /// <summary>
        /// The stored user row the fields below were read from; null until it has been read or
        /// when no user is stored.
        /// </summary>
        public UserDetails userDetails;

        private string _firstName;
        private string _middleName;
        private string _lastName;
        private string _email;
        private string _phoneNumber;
        private string _loginId;
        private string _role;

        public string FirstName
        {
            get { return _firstName; }
            set
            {
                _firstName = value;
                OnPropertyChanged(nameof(FirstName));
            }
        }

        public string MiddleName
        {
            get { return _middleName; }
            set
            {
                _middleName = value;
                OnPropertyChanged(nameof(MiddleName));
            }
        }

        public string LastName
        {
            get { return _lastName; }
            set
            {
                _lastName = value;
                OnPropertyChanged(nameof(LastName));
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        /// <summary>
        /// The stored phone with its country code, e.g. "+14155550123".
        /// </summary>
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                _phoneNumber = value;
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }

        public string LoginId
        {
            get { return _loginId; }
            set
            {
                _loginId = value;
                OnPropertyChanged(nameof(LoginId));
            }
        }

        public string Role
        {
            get { return _role; }
            set
            {
                _role = value;
                OnPropertyChanged(nameof(Role));
            }
        }

        /// <summary>
        /// The row is read on the main thread after the constructor returns, so the fields are
        /// empty and userDetails null until then.
        /// </summary>
        public UserDetailsViewModel()
        {
            Device.BeginInvokeOnMainThread(() => SetUserDetails());
        }

        /// <summary>
        /// Rereads the stored user and refreshes every field from it.
        /// </summary>
        public async void SetUserDetails()
        {
            UserDetails storedUser = await new UserDetailsDAO().getUserDetail();
            if (storedUser == null)
            {
                return;
            }
            userDetails = storedUser;
            FirstName = storedUser.first_name;
            MiddleName = storedUser.middle_name;
            LastName = storedUser.last_name;
            Email = storedUser.email;
            PhoneNumber = storedUser.phone;
            LoginId = storedUser.login_id;
            string roleName = null;
            Role = storedUser.role_id != null && Constants.RoleIdMapping.TryGetValue(storedUser.role_id, out roleName) ? roleName : App.Role.ToString();
        }
    }
}
