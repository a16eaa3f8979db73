using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// Applies a differential info fetch to the stored resources and their tags, zones, channels
    /// and custom fields: deletes first, then additions and replacements.
    /// </summary>
    public class DifferentialInfoDAO : BaseDAO
    {
        /// <summary>
        /// CrewScanAPIManager calls this directly with the parsed result, which is null when the
        /// fetch failed, so null is ignored here like any other type.
        /// </summary>
        public override void AddDAOInDB(object values)
        {
            if (values?.GetType() == typeof(DiffInfoListContainer))
            {
                applyDifferentialInfo((DiffInfoListContainer)values);
            }
        }

        private async void applyDifferentialInfo(DiffInfoListContainer diffInfo)
        {
            try
            {
                await applyResourceChanges(diffInfo.WorkerLists);

                ZoneDetailsDAO zoneDAO = new ZoneDetailsDAO();
                zoneDAO.DeleteObjects(diffInfo.ZoneLists?.listToDelete);
                zoneDAO.UpdateOrInsertObjects(diffInfo.ZoneLists?.listToUpdate);

                ChannelDAO channelDAO = new ChannelDAO();
                channelDAO.DeleteObjects(diffInfo.ChannelLists?.listToDelete);
                channelDAO.UpdateOrInsertObjects(diffInfo.ChannelLists?.listToUpdate);

                CustomFieldDAO customFieldDAO = new CustomFieldDAO();
                await customFieldDAO.DeleteObjects(diffInfo.CustomFieldLists?.listToDelete);
                await customFieldDAO.UpdateOrInsertObjects(diffInfo.CustomFieldLists?.listToUpdate);
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

        /// <summary>
        /// The parser gathers every deleted and every changed resource, with their tags, into the
        /// first entry of each list. Workers and assets share the Worker table.
        /// </summary>
        private async Task applyResourceChanges(UpdateDeleteLists<ResourcesWithTagDetails> resourceLists)
        {
            ResourcesWithTagDetails deleted = resourceLists?.listToDelete?.FirstOrDefault();
            ResourcesWithTagDetails updated = resourceLists?.listToUpdate?.FirstOrDefault();
            if (deleted == null && updated == null)
            {
                return;
            }

            WorkerDAO workerDAO = new WorkerDAO();
            workerDAO.DeleteObjects(deleted?.resourceList);
            if (updated?.resourceList != null && updated.resourceList.Count > 0)
            {
                try
                {
                    // The parser names the companies in an un-awaited task, so the names are set
                    // here as well before the rows replace the stored ones.
                    Worker.UpdateCompanyDetailsToWorkerList(updated.resourceList, await new CompanyDAO().getAllCompany());
                }
                catch (Exception e)
                {
                    DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
                }
                workerDAO.UpdateOrInsertObjects(updated.resourceList);
            }

            List<string> changedResourceIDs = (deleted?.resourceList ?? new List<Worker>())
                .Concat(updated?.resourceList ?? new List<Worker>())
                .Select(x => x.id).ToList();
            await new TagDAO().ReplaceTagsOfResources(changedResourceIDs, deleted?.tagList, updated?.tagList);
        }
    }
}
