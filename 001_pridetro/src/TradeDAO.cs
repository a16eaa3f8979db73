/*
 * Keeps the local table of trade detail rows in step with incoming data. AddDAOInDB passes a
 * matching payload to addTradeDetails, which replaces the whole table, while addTrade inserts one
 * row and getTradeDetails reads every row back. All work goes through the shared DBHandler
 * database.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using pridetro.Models.TradeDetails;
using Xamarin.Forms;

namespace pridetro
{
	public class TradeDAO : BaseDAO
	{
		public override void AddDAOInDB(object values)
		{
            // Uses an exact type match, so an instance of a subclass is ignored; a null argument
            // throws here.
            if (values.GetType() == typeof(Models.TradeDetails.TradeDetails))
            {
                addTradeDetails((Models.TradeDetails.TradeDetails)values);
            }
        }

		/// <summary>
		/// Returns void, so AddDAOInDB returns before the delete and the insert finish. The delete
		/// and the insert are separate calls, so an insert that fails leaves the table empty; the
		/// exception is logged, not rethrown.
		/// </summary>
		public async void addTradeDetails(Models.TradeDetails.TradeDetails tradeDetails)
		{
            try {
                List<TradeDetailObject> tradeDetailList = null;
                if (tradeDetails != null && tradeDetails.doesContainValidTradeList())
                {
                    tradeDetailList = tradeDetails?.m?.p;
                    await DBHandler.Instance.GetDataBase().DeleteAllAsync<Models.TradeDetails.TradeDetailObject>();
                    // The second argument runs the bulk insert as one transaction.
                    await DBHandler.Instance.GetDataBase().InsertAllAsync(tradeDetailList, true);
                }
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            }
        }

		public async Task<List<TradeDetailObject>> getTradeDetails()
		{
            return await DBHandler.Instance.GetDataBase().Table<Models.TradeDetails.TradeDetailObject>().ToListAsync();
		}

		public async void addTrade(TradeDetailObject trade)
		{
			try{
                await DBHandler.Instance.GetDataBase().InsertAsync(trade);
            }
            catch (Exception e)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + e.ToString());
            };
		}
		
		/// <summary>
		/// Unlike addTrade, this has no catch, so a failed delete is not logged.
		/// </summary>
		public async void deleteAllTradeDetails()
		{
            await DBHandler.Instance.GetDataBase().DeleteAllAsync<Models.TradeDetails.TradeDetailObject>();
        }
	}
}
