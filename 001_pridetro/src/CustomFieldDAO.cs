using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using pridetro.Models.CustomField;
using Xamarin.Forms;

namespace pridetro
{
    public class CustomFieldDAO : BaseDAO
    {
        public override void AddDAOInDB(object values)
        {
            // Only an exact List<CustomFieldObject> type is stored; a null value throws here.
            if (values.GetType() == typeof(List<CustomFieldObject>))
            {
                addCustomFieldDetails((List<CustomFieldObject>)values);
            }
        }

        /// <summary>
        /// Replaces the stored fields with the list in one transaction; a null list leaves them
        /// untouched. A repeated id keeps the last entry.
        /// </summary>
        public async Task addCustomFieldDetails(List<CustomFieldObject> customFieldList)
        {
            try
            {
                if (customFieldList != null)
                {
                    await DBHandler.Instance.GetDataBase().RunInTransactionAsync(connection =>
                    {
                        connection.DeleteAll<CustomFieldObject>();
                        connection.InsertAll(customFieldList, "OR REPLACE", false);
                    });
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        public async Task<List<CustomFieldObject>> getCustomFieldDetails()
        {
            return await DBHandler.Instance.GetDataBase().Table<CustomFieldObject>().ToListAsync();
        }

        public async void deleteCustomField()
        {
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<CustomFieldObject>();
        }

        /// <summary>
        /// Each field is added or replaced by its id; errors are only logged.
        /// </summary>
        public async Task UpdateOrInsertObjects(List<CustomFieldObject> customFieldFromDiffInfo)
        {
            try
            {
                if (customFieldFromDiffInfo != null)
                {
                    foreach (CustomFieldObject customField in customFieldFromDiffInfo)
                    {
                        await DBHandler.Instance.GetDataBase().InsertOrReplaceAsync(customField);
                    }
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// Deletes by id; ids that are not stored are skipped without error.
        /// </summary>
        public async Task DeleteObjects(List<CustomFieldObject> customFieldFromDiffInfo)
        {
            try
            {
                if (customFieldFromDiffInfo != null)
                {
                    foreach (CustomFieldObject customField in customFieldFromDiffInfo)
                    {
                        await DBHandler.Instance.GetDataBase().DeleteAsync(customField);
                    }
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }
    }
}
