/*
 * Builds the JSON message for one scanned tag. Barrier channels produce a type "ba" record
 * carrying GRANTED or DENIED plus the tag id, and other channels produce a type "g2epcr" record
 * carrying the tag id. Both kinds then get the same reading, channel, timing and device fields.
 */
using System;
using Newtonsoft.Json.Linq;
namespace pridetro
{
    public class TagReader
    {
        /// <summary>
        /// Written under the KEY_VFW key as the message format version.
        /// </summary>
        private static readonly int VERSION = 1;
        public static readonly String TYPE_HB = "hb";
        public static readonly String TYPE_G2EPCR = "g2epcr";
        public static readonly String TYPE_BA = "ba";
        public static readonly String ACCESS_GRANTED = "GRANTED";
        public static readonly String ACCESS_DENIED = "DENIED";
        public static readonly String KEY_ST = "st";
        public static readonly String KEY_SI = "si";
        public static readonly String KEY_T = "t";
        public static readonly String KEY_FT = "ft";
        public static readonly String KEY_LT = "lt";
        public static readonly String KEY_ANT = "ant";
        public static readonly String KEY_A = "a";
        public static readonly String KEY_CHAN = "chan";
        public static readonly String KEY_R = "r";
        public static readonly String KEY_BATTERY = "batt";
        public const String KEY_STATE = "state";
        public static readonly String KEY_F = "f";
        public static readonly String KEY_M = "m";
        public static readonly String KEY_PCB = "pcb";
        public static readonly String KEY_PRO = "pro";
        public static readonly String PRO_GEN2 = "GEN2";
        public static readonly String KEY_D = "d";
        public static readonly String KEY_TD = "td";
        public static readonly String KEY_P = "p";
        public static readonly String KEY_RC = "rc";
        public static readonly String KEY_TSN = "tsn";
        public static readonly String KEY_VFW = "PrideTro";
        /// <summary>
        /// Times are whole seconds since Constants.epoch, truncated by the int cast: a first read
        /// 90.7 seconds after the epoch gives ft 90.
        /// </summary>
        public static JObject toJson(ScannedTagModel scannedTag)
        {
            DateTime epoc = Constants.epoch;
            double now = (DateTime.UtcNow - epoc).TotalSeconds;
            int firstTime = (int)(scannedTag.ScannedBLEObject.FirstScannedTime - epoc).TotalSeconds;
            int lastTime = (int)(scannedTag.ScannedBLEObject.LastScannedTime - epoc).TotalSeconds;
            JObject messageDataObject = new JObject();
            if (scannedTag.isBarrier)
            {
                messageDataObject.Add(KEY_T, TYPE_BA);
                messageDataObject.Add(KEY_D, scannedTag.isAllowed ? ACCESS_GRANTED : ACCESS_DENIED);
                messageDataObject.Add(KEY_TD, scannedTag.ScannedBLEObject.TagID);
            }
            else
            {
                messageDataObject.Add(KEY_T, TYPE_G2EPCR);
                messageDataObject.Add(KEY_D, scannedTag.ScannedBLEObject.TagID);
            }
            // The antenna, m, p, pcb, pro and tsn fields are fixed values. Only the tag, channel,
            // frequency, times, RSSI, battery, state and read count vary per tag.
            messageDataObject.Add(KEY_ANT, 1);
            // The channel id is written under both chan and a.
            messageDataObject.Add(KEY_CHAN, scannedTag.channelID);
            messageDataObject.Add(KEY_A, scannedTag.channelID);
            messageDataObject.Add(KEY_F, scannedTag.ScannedBLEObject.Frequency);
            messageDataObject.Add(KEY_FT, firstTime);
            messageDataObject.Add(KEY_M, 0);
            messageDataObject.Add(KEY_P, 0);
            messageDataObject.Add(KEY_LT, lastTime);
            messageDataObject.Add(KEY_PCB, "0x0");
            messageDataObject.Add(KEY_PRO, "GEN2");
            messageDataObject.Add(KEY_R, scannedTag.ScannedBLEObject.Rssi);
            messageDataObject.Add(KEY_BATTERY, scannedTag.ScannedBLEObject.Battery);
            messageDataObject.Add(KEY_STATE, scannedTag.ScannedBLEObject.Status);
            messageDataObject.Add(KEY_TSN, 1);
            messageDataObject.Add(KEY_RC, scannedTag.ScannedBLEObject.ReadCount);
            String userName = App.username;
            // The site id joins the signed-in user name and the current job site code with an
            // underscore, as in name_code; currentJobSiteDetail must be set before this runs.
            String si = userName + "_" + DataManager.getDataManager().currentJobSiteDetail.code;
            messageDataObject.Add(KEY_SI, si);
            messageDataObject.Add(KEY_ST, Constants.deviceID);
            messageDataObject.Add(KEY_VFW, VERSION);
            return messageDataObject;
        }
    }
}
