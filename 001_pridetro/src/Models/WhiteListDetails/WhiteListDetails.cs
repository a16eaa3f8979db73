/*
 * Reads a whitelist from JSON by jumping to m.p and mapping its short keys to named properties. v
 * becomes the hash string and wl becomes the entry list. Each entry's t, d, cl and o become
 * channel id, tag id, allowed channels and operation type.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace pridetro.Models.WhiteListDetails
{
	public class WhiteListDetails
	{
		/* expected json
		{
	    "m": {
	    	"v":2,
            "p": {
				"v": "342965b79a23d8354a11b33cc512e914a652bf574b3b83a46b5cc7c7a8af6954",
				"wl": [
					{
						"t": "T1",
						"d": "0100b2cd",
						"cl": [],
						"o": "r"
					},
					{
						"t": "T1",
						"d": "0110b2f6",
						"cl": [],
						"o": "r"
					}
				]
			}
		}
		*/
		public WhiteListDetails()
		{
			
		}

		[JsonProperty("v")]
		public string whiteListHash { get; set; }

		[JsonProperty("wl")]
		public List<WhiteList> whiteListValues { get; set; }

		public static WhiteListDetails ConstructWhiteListDetails(string json,CancellationToken cToken) {
			// Cancellation is checked before the null test, so a cancelled token throws even for
			// null input, unlike TradeDetails.
			cToken.ThrowIfCancellationRequested();
			WhiteListDetails whiteListDetails = null;
			if(json!=null) {
				try {
					cToken.ThrowIfCancellationRequested();
					// A missing m makes the ["p"] lookup throw NullReferenceException, and a
					// missing p makes ToObject throw; a p without some keys just leaves those
					// properties null.
					whiteListDetails = JObject.Parse(json)["m"]["p"].ToObject<WhiteListDetails>();
				}catch(Exception e) {
					throw e;
				}
			}
			cToken.ThrowIfCancellationRequested();
			return whiteListDetails;
		}
	}

	public class WhiteList
	{
		public WhiteList()
		{

		}

		[JsonProperty("t")]
		public string channelId { get; set; }

		[JsonProperty("d")]
		public string tagID { get; set; }

		[JsonProperty("cl")]
		public List<string> allowedChannelList { get; set; }

		[JsonProperty("o")]
		public string operationType { get; set; }
	}
}
