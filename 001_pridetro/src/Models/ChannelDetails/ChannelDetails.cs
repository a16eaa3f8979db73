namespace pridetro.Models.ChannelDetails
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Channel details.
    /// </summary>
    public class ChannelDetails
    {
        /// <summary>
        /// Gets or sets the m.
        /// </summary>
        /// <value>The m.</value>
        public M m {  get; set; }

        /// <summary>
        /// Construct the channel details.
        /// </summary>
        /// <param name="json">JSON response/</param>
        /// <param name="cToken">C token.</param>
        /// <returns>The channel details.</returns>
        public static ChannelDetails ConstructChannels(string json, CancellationToken cToken)
        {
            cToken.ThrowIfCancellationRequested();
            ChannelDetails channelDetails = null;

            // A null reply returns null without parsing; JSON that fails to parse is rethrown to
            // the caller.
            if (json != null)
            {
                try
                {
                    cToken.ThrowIfCancellationRequested();
                    channelDetails = JsonConvert.DeserializeObject<ChannelDetails>(json);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            // Checked again after parsing so a cancel during deserialization discards the result.
            cToken.ThrowIfCancellationRequested();
            return channelDetails;
        }

        /// <summary>
        /// Parses the channel details from diff info.
        /// </summary>
        /// <returns>The channel details from diff info.</returns>
        /// <param name="stringAsJObject">String as J object.</param>
        /// <param name="cToken">C token.</param>
        public static UpdateDeleteLists<ChannelDetailObject> ParseChannelDetailsFromDiffInfo(JObject stringAsJObject, CancellationToken cToken)
        {
            cToken.ThrowIfCancellationRequested();

            UpdateDeleteLists<ChannelDetailObject> parsedDetails = null;

            // Missing "m" or "p" throws, but a missing "channels" returns null instead of empty
            // lists.
            IList<JToken> details = stringAsJObject["m"]["p"]["channels"]?.Children().ToList();

            if (details != null)
            {
                cToken.ThrowIfCancellationRequested();
                parsedDetails = new UpdateDeleteLists<ChannelDetailObject>();

                foreach (JToken detail in details)
                {
                    cToken.ThrowIfCancellationRequested();

                    // Cast the dynamic object and add to the list if the cast is not null
                    dynamic individualDetailAsJson = JsonConvert.DeserializeObject<dynamic>(detail.ToString());
                    if (individualDetailAsJson != null)
                    {
                        ChannelDetailObject toAdd = new ChannelDetailObject();

                        // Get whether the stored id was an area or barrier id
                        toAdd.logical_device_id = "area".Equals(individualDetailAsJson.type.ToString()) ? "area_reader" : "barrier_reader";
                        toAdd.channel_id = individualDetailAsJson.channel_id;
                        // Barrier readers have a single zoneid, stored as zone_from with zone_to
                        // left null; area readers carry both ends.
                        toAdd.zone_from = "area".Equals(individualDetailAsJson.type.ToString()) ? individualDetailAsJson.from_zoneid : individualDetailAsJson.zoneid;
                        toAdd.zone_to = "area".Equals(individualDetailAsJson.type.ToString()) ? individualDetailAsJson.to_zoneid : null;

                        // Check if we are updating or deleting the id
                        if ("d".Equals(individualDetailAsJson.operation.ToString()))
                        {
                            // Each list is created on first use, so a reply with no deletes or no
                            // updates leaves that list null rather than empty.
                            if (parsedDetails.listToDelete == null)
                            {
                                parsedDetails.listToDelete = new List<ChannelDetailObject>();
                            }
                            // A delete message carries the channel id nested under its "area" or
                            // "barrier" object, so the top-level channel_id set above is replaced
                            // here; a missing nested id leaves null rather than throwing.
                            toAdd.channel_id = "area".Equals(individualDetailAsJson.type.ToString()) ? ((JObject)detail)["area"]["channel_id"]?.ToString() : ((JObject)detail)["barrier"]["channel_id"]?.ToString();
                            parsedDetails.listToDelete.Add(toAdd);
                        }
                        else
                        {
                            if (parsedDetails.listToUpdate == null)
                            {
                                parsedDetails.listToUpdate = new List<ChannelDetailObject>();
                            }

                            parsedDetails.listToUpdate.Add(toAdd);
                        }
                    }
                }
            }

            return parsedDetails;
        }
    }
}
