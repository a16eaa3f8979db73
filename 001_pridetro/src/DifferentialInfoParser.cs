/*
 * Turns a differential-update JSON string into a DiffInfoListContainer; a null string yields null.
 * After one cancellation check it parses the JSON once and hands the same JObject and token to the
 * worker, zone, channel and custom-field parsers. It then checks the first update list of workers.
 * It blocks until company ids are matched, refetching companies when any worker or asset names an
 * unknown one. It also starts, without waiting, a check that refetches trades when a worker's
 * trade is unknown.
 */
using System;
using pridetro.Models;
using pridetro.Models.ZoneDetails;
using pridetro.Models.TradeDetails;
using pridetro.Models.CustomField;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using pridetro.Models.ChannelDetails;

namespace pridetro
{
    public class DifferentialInfoParser
    {
        public static DiffInfoListContainer ConstructDifferentialInfo(string diffInfoJson, CancellationToken cancellationToken)
        {
            DiffInfoListContainer diffInfoObject = null;
            if (diffInfoJson != null)
            {
                diffInfoObject = new DiffInfoListContainer();
                // Cancellation is checked once here before parsing; any later checks happen inside
                // the individual parsers that receive the token.
                cancellationToken.ThrowIfCancellationRequested();
                JObject jsonObject = JObject.Parse(diffInfoJson);
                diffInfoObject.WorkerLists = Worker.ParseResourceFromDiffInfo(jsonObject, cancellationToken);
                diffInfoObject.ZoneLists = ZoneDetails.ParseZoneDetailsFromDiffInfo(jsonObject, cancellationToken);
                diffInfoObject.ChannelLists = ChannelDetails.ParseChannelDetailsFromDiffInfo(jsonObject, cancellationToken);
                diffInfoObject.CustomFieldLists = CustomFieldObject.ParsePersonCustomFieldFromDiffInfo(jsonObject, cancellationToken);
                //Assigning Company For workers updated
                Task.Run(() => AssignCompanyToWorkersUpdated(diffInfoObject.WorkerLists)).GetAwaiter().GetResult();
                //Fetching new Trade
                CheckAndFetchForNewTrade(diffInfoObject.WorkerLists);
            }
            return diffInfoObject;
        }

        /// <summary>
        /// Only the first entry of listToUpdate is examined. Workers of Constants.workerType are
        /// matched by company, and those of Constants.assetType by owner, against stored company
        /// ids. If one worker names "c9" while the stored ids are "c1" and "c2", the whole company
        /// list is fetched again instead of assigning details.
        /// </summary>
        static async Task AssignCompanyToWorkersUpdated(UpdateDeleteLists<ResourcesWithTagDetails> WorkerLists)
        {
            if (WorkerLists?.listToUpdate?.First().resourceList != null)
            {
                if (WorkerLists?.listToUpdate.First().resourceList.Count > 0)
                {
                    var companyList = await new CompanyDAO().getAllCompany();
                    List<string> companyListIds = companyList?.Select(x => x.id).ToList();
                    // When no company list is stored, nothing is assigned or fetched.
                    if (companyListIds != null)
                    {
                        var inValidCompanyWorkers = WorkerLists.listToUpdate.First().resourceList
                            .Where(worker => (worker.type == Constants.workerType && !companyListIds.Contains(worker.company)) || (worker.type == Constants.assetType && !companyListIds.Contains(worker.owner)));
                        if (inValidCompanyWorkers != null && inValidCompanyWorkers.Count() > 0)
                        {
                            await CrewScanController.getInstance().getCompanyList();
                        }
                        else
                        {
                            // Company details are attached only when every worker and asset
                            // already maps to a stored company.
                            Worker.UpdateCompanyDetailsToWorkerList(WorkerLists.listToUpdate.First().resourceList, companyList);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Trade names are compared lower-cased, so "Electrician" and "electrician" match. Any
        /// worker-type entry whose trade is not among the stored trade names triggers one refetch
        /// of trade details. Asset-type entries are not checked here.
        /// </summary>
        static async void CheckAndFetchForNewTrade(UpdateDeleteLists<ResourcesWithTagDetails> WorkerLists)
        {
            if (WorkerLists?.listToUpdate?.First().resourceList != null)
            {
                if (WorkerLists?.listToUpdate.First().resourceList.Count > 0)
                {
                    var tradeList = await new TradeDAO().getTradeDetails();
                    List<string> tradeIds = tradeList?.Select(x => x.name.ToLower()).ToList();
                    if (tradeIds != null)
                    {
                        var inValidTradeWorkers = WorkerLists.listToUpdate.First().resourceList
                            .Where(worker => worker.type == Constants.workerType && !tradeIds.Contains(worker.trade.ToLower()));
                        if (inValidTradeWorkers != null && inValidTradeWorkers.Count() > 0)
                        {
                            await CrewScanController.getInstance().getTradeDetails();
                        }
                    }

                }
            }
        }
    }
}
