using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    public class DeviceDAO : BaseDAO
    {
        public override void AddDAOInDB(object values)
        {
            // Only an exact List<DeviceDetails> type is stored; a null value throws here.
            if (values.GetType() == typeof(List<DeviceDetails>))
            {
                addDeviceList((List<DeviceDetails>)values);
            }
        }

        /// <summary>
        /// Replaces the stored devices with the list in one transaction; a null list leaves them
        /// untouched. Failures are only logged.
        /// </summary>
        public async Task addDeviceList(List<DeviceDetails> deviceList)
        {
            try
            {
                if (deviceList != null)
                {
                    await DBHandler.Instance.GetDataBase().RunInTransactionAsync(connection =>
                    {
                        connection.DeleteAll<DeviceDetails>();
                        connection.InsertAll(deviceList, false);
                    });
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        public async Task<List<DeviceDetails>> getAllDevice()
        {
            return await DBHandler.Instance.GetDataBase().Table<DeviceDetails>().ToListAsync();
        }

        public async void deleteAllDeviceDetails()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<DeviceDetails>();
        }
    }
}
