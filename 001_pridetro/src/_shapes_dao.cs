// TEMPORARY shape stand-ins: DAOs and others; each is replaced by its real class
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using pridetro.Models;
namespace pridetro {
    public class TagDAO : BaseDAO { public override void AddDAOInDB(object o) {} public Task<List<Tag>> GetAllTags() => null; public void UpdateWithChildren(Tag t) {} public void deleteTags() {} }
    public class DeviceDAO : BaseDAO { public override void AddDAOInDB(object o) {} public Task addDeviceList(List<DeviceDetails> l) => null; public void deleteAllDeviceDetails() {} public Task<List<DeviceDetails>> getAllDevice() => null; }
    public class CustomFieldDAO : BaseDAO { public override void AddDAOInDB(object o) {} public void addCustomFieldDetails(List<pridetro.Models.CustomField.CustomFieldObject> l) {} public void deleteCustomField() {} public Task<List<pridetro.Models.CustomField.CustomFieldObject>> getCustomFieldDetails() => null; }
    public class CompanyDAO : BaseDAO
    { public override void AddDAOInDB(object o) {}
        public void addCompany(CompanyDetails c) {} public void addCompanyList(List<CompanyDetails> l) {} public void deleteAllCompanyDetails() {}
        public Task<List<CompanyDetails>> getAllCompany() => null; public Task<string> getCompanyNameByID(string id) => null; public void updateCompany(CompanyDetails c) {}
    }
    public class DifferentialInfoDAO : BaseDAO { public override void AddDAOInDB(object o) {} public void AddDAOInDB(DiffInfoListContainer c) {} }
    public class JobsiteDetailsDAO : BaseDAO { public override void AddDAOInDB(object o) {} public Task addJobSiteDetails(JobSite j) => null; public Task<List<JobSiteObject>> getJobSiteDetails() => null; }
    public class TenantDetailsDAO : BaseDAO { public override void AddDAOInDB(object o) {} public Task<TenantDetails> GetTenantDetails() => null; }
    public interface IBluetoothConnectivity : IScanConnectivity {}
  public static class KIOSKDevicePIN { public const int FourDigit = 4; }
}
namespace pridetro.Models.CompanyHeader { public class CompanyObject { public CompanyObject(pridetro.CompanyDetails c) {} public string getJson() => null; } }
namespace pridetro { public class ScannedDeviceCellData { public string FullName { get; set; } public string InterfaceIndicatorImg { get; set; } public string SignalIndicatorImg { get; set; } public Xamarin.Forms.Color TagColor { get; set; } } }
