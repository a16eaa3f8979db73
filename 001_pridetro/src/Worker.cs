/*
 * Parses server JSON into Worker records that stand for either people or assets, kept in SQLite by
 * id, and reads back the JSON strings those records store. ConstructResources builds a full list
 * plus Tag rows from a snapshot, while ParseResourceFromDiffInfo sorts a diff into delete and
 * update groups. Both paths flatten zones, custom fields and tags into string properties.
 * GetAllowedZones, GetDeniedZones, GetAllZones, GetCustomFields and GetAttachmentData later decode
 * those strings, so the shapes written here and read there must match.
 * UpdateCompanyDetailsToWorkerList fills company_name on records that are already parsed, by
 * matching company or owner ids.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace pridetro
{
    /// <summary>
    /// One row per person or asset, told apart by type; several string properties hold serialized
    /// JSON rather than plain values.
    /// </summary>
    public class Worker
    {
        public string title { get; set; }
        public string full_name { get; set; }
        public string first_name { get; set; }
        public string middle_name { get; set; }
        public string last_name { get; set; }
        public string dob { get; set; }
        public string company { get; set; }
        public string company_name { get; set; }
        public string company_history { get; set; }
        public string trade { get; set; }
        public string email { get; set; }
        public string phone1 { get; set; }
        public string phone2 { get; set; }
        public string emergency_phone { get; set; }
        public string zipcode { get; set; }
        /// <summary>
        /// Comma-separated tag IDs after a diff update, e.g. "t1,t2"; in a snapshot it keeps
        /// whatever text the JSON carried.
        /// </summary>
        public string tags { get; set; }
        public string is_grouped { get; set; }
        public string validity_start { get; set; }
        public string validity_end { get; set; }
        public string enable_auto_exit { get; set; }
        public string mobile_availability { get; set; }
        public string denied_entities { get; set; }
        public string lastZone { get; set; }
        public string lastseenTime { get; set; }
        public string last_seen_timestamps { get; set; }
        /// <summary>
        /// JSON object of every source property whose name starts with "custom", decoded by
        /// GetCustomFields.
        /// </summary>
        public string customFields { get; set; }
        /// <summary>
        /// JSON array of ZoneAccess entries, each naming its zone, decoded by the zone getters
        /// below.
        /// </summary>
        public string zones { get; set; }
        public string totalTime { get; set; }
        public string last_update_date { get; set; }
        public string rowid { get; set; }

        /// <summary>
        /// SQLite primary key; for resources deleted in a diff it is copied from rowid.
        /// </summary>
        [PrimaryKey]
        public string id { get; set; }
        public string image { get; set; }
        public int allowed { get; set; }
        /// <summary>
        /// Excluded from JSON binding, so ToObject never fills it.
        /// </summary>
        [JsonIgnore]
        public String lastZoneName { get; set; }
        /// <summary>
        /// Excluded from JSON binding, so ConstructResources fills it by hand as a JSON object
        /// mapping attachment name to a non-empty value.
        /// </summary>
        [JsonIgnore]
        public String attachments { get; set; }

        /// <summary>
        /// Both parsers overwrite this after binding, from the caller's WorkerType or from the
        /// diff's type field.
        /// </summary>
        public int type { get; set; }
        public string description { get; set; }
        public string name { get; set; }
        public string sku_id { get; set; }
        public string serial_number { get; set; }
        public string manufacturer { get; set; }
        public string model { get; set; }
        /// <summary>
        /// For assets, matched against company ids by UpdateCompanyDetailsToWorkerList.
        /// </summary>
        public string owner { get; set; }

        public Dictionary<string, object> GetCustomFields()
        {
            Dictionary<string, object> custom_fields = null;
            if (customFields != null)
            {
                try
                {
                    // Returns null when customFields is null. On malformed JSON the exception is
                    // swallowed and the empty dictionary created just before the parse is
                    // returned.
                    custom_fields = new Dictionary<string, object>();
                    custom_fields = JsonConvert.DeserializeObject<Dictionary<string, object>>(customFields);
                }
                catch (Exception)
                {
                    //To avoid crash parsing failed need to ignore, it will not have custom fields
                }
            }
            return custom_fields;
        }

        /// <summary>
        /// Keeps only the top-level properties whose names start with "custom", e.g.
        /// {"first_name":"A","custom_1":"x"} returns {"custom_1":"x"}.
        /// </summary>
        public static string SerializeCustomFieldsForWorker(String json) {
            dynamic wrapperJson =  JsonConvert.DeserializeObject<object>(@json);
            Dictionary<string, object> custom_fields = new Dictionary<string, object>();
            foreach (JToken item in wrapperJson.Children()) {
               // Children of an object are JProperty; the null check skips anything else, such as
               // array items.
               var jProperty = item as JProperty;
                if (jProperty != null && jProperty.Name.StartsWith("custom")) {
                    custom_fields.Add(jProperty.Name, jProperty.Value);
                }
            }
            return JsonConvert.SerializeObject(custom_fields);
        }

        /// <summary>
        /// Same contract as GetCustomFields: null when attachments is null, and an empty dictionary
        /// when its JSON cannot be parsed.
        /// </summary>
        public Dictionary<string, string> GetAttachmentData()
        {
            Dictionary<string, string> attachment = null;
            if (attachments != null)
            {
                try
                {
                    attachment = new Dictionary<string, string>();
                    attachment = JsonConvert.DeserializeObject<Dictionary<string, string>>(attachments);
                }
                catch (Exception)
                {
                    //To avoid crash parsing failed need to ignore, it will not have attachements
                }
            }
            return attachment;
        }

        public List<ZoneAccess> GetAllowedZones()
        {
            List<ZoneAccess> allowedZones = new List<ZoneAccess>();
            if (zones != null)
            {
                List<ZoneAccess> all_zones = new List<ZoneAccess>();
                // Deserializes zones again on every call; the JSON text "null" also yields an
                // empty list.
                all_zones = JsonConvert.DeserializeObject<List<ZoneAccess>>(zones) ?? new List<ZoneAccess>();
                foreach (var item in all_zones)
                {
                    // Matching is exact and case-sensitive, so an entry with any other access
                    // value is in neither the allowed nor the denied list.
                    if (item.access.Equals("allow"))
                    {
                        allowedZones.Add(item);
                    }
                }
            }
            return allowedZones;
        }

        public List<ZoneAccess> GetDeniedZones()
        {
            List<ZoneAccess> deniedZones = new List<ZoneAccess>();

            if (zones != null)
            {
                List<ZoneAccess> all_zones = new List<ZoneAccess>();
                all_zones = JsonConvert.DeserializeObject<List<ZoneAccess>>(zones) ?? new List<ZoneAccess>();
                foreach (var item in all_zones)
                {
                    // Same filter as GetAllowedZones, keeping "deny" entries instead.
                    if (item.access.Equals("deny"))
                    {
                        deniedZones.Add(item);
                    }
                }
            }
            return deniedZones;
        }

        /// <summary>
        /// An empty string in zones deserializes to null, which is returned as an empty list.
        /// </summary>
        public List<ZoneAccess> GetAllZones()
        {
            List<ZoneAccess> _zones = new List<ZoneAccess>();
            if (zones != null)
            {
                _zones = JsonConvert.DeserializeObject<List<ZoneAccess>>(zones) ?? new List<ZoneAccess>();
            }
            return _zones;
        }

        /// <summary>
        /// Builds Worker records of one type from a snapshot whose m.p node holds one object per
        /// resource. It returns them together with one Tag per comma-separated tag. With null json,
        /// resourceList stays null while tagList is an empty list. Cancellation is checked before
        /// each item and once more after the loop.
        /// </summary>
        public static ResourcesWithTagDetails ConstructResources(String json, CancellationToken cToken, WorkerType type)
        {
            List<Worker> workerlist = null;
            ResourcesWithTagDetails resourcesWithTagDetails = new ResourcesWithTagDetails();
            List<Tag> tagList = new List<Tag>();
            if (json != null)
            {
                try
                {

                    var wrapperJson = JObject.Parse(@json);
                    var servicesJson = (wrapperJson["m"]["p"].Children()).ToList();
                    workerlist = new List<Worker>();
                    foreach (var item in servicesJson)
                    {
                        cToken.ThrowIfCancellationRequested();
                        Worker w = item.ToObject<Worker>();
                        // type=1 for assets
                        w.type = (int)type;
                        // e.g. first "Ann", middle "B", last "Lee" gives "Ann B Lee". The title is
                        // prepended with no space, and a null middle name leaves two spaces.
                        w.full_name = (w.title ?? string.Empty) + w.first_name + " " + w.middle_name + " " + (w.last_name ?? string.Empty);

                        if (type == WorkerType.ASSET)
                        {
                            // Asset validity dates are reformatted through DateUtil into
                            // Constants.DateAndTimeFormat; for people they stay as received.
                            w.validity_start = DateUtil.getFormattedDateTime(w.validity_start, Constants.DateAndTimeFormat, true);
                            w.validity_end = DateUtil.getFormattedDateTime(w.validity_end, Constants.DateAndTimeFormat, true);
                        }

                        // zones_allowed is an object keyed by zone id, e.g.
                        // {"z1":{"access":"allow"}} becomes a ZoneAccess with zone "z1" and access
                        // "allow".
                        var zones = (item["zones_allowed"].Children()).ToList();


                        List<ZoneAccess> zonesArrayList = new List<ZoneAccess>();

                        Dictionary<string, object> custom_fields = new Dictionary<string, object>();

                        foreach (var zoneItem in zones)
                        {
                            var zoneProperty = zoneItem as JProperty;
                            // The property's only child is its value object, which carries access
                            // and dates but not the zone id, so the name is copied in next.
                            var zone = (zoneItem.Children()).ToList().First().ToObject<ZoneAccess>();
                            zone.zone = zoneProperty.Name;
                            zonesArrayList.Add(zone);
                        }

                        // Stored as the JSON array the zone getters read back; an item with no
                        // zones gets "[]".
                        w.zones = JsonConvert.SerializeObject(zonesArrayList);

                        var properties = item.Children().ToList();

                        foreach (var child in properties)
                        {
                            // Every child of a resource object is a JProperty. Names are routed by
                            // prefix, so any name beginning with custom, attachments or tags lands
                            // in a branch.
                            var p = child as JProperty;
                            if (p.Name.StartsWith("custom"))
                            {
                                custom_fields.Add(p.Name, p.Value);
                            }
                            else if (p.Name.StartsWith("attachments"))
                            {
                                // The property's first child is the attachments object; only
                                // entries whose string value is non-empty are kept.
                                var att = (p.Children()).ToList().First();
                                Dictionary<string, string> attachments = new Dictionary<string, string>();

                                foreach (var innerAttItem in att.Children().ToList())
                                {
                                    JProperty innerAtt = innerAttItem as JProperty;
                                    if (innerAtt != null)
                                    {
                                        var key = innerAtt.Name;
                                        var value = innerAtt.Value.ToString();
                                        if (!string.IsNullOrEmpty(value))
                                        {
                                            attachments.Add(key, value);
                                        }
                                    }
                                }

                                // Left null when no attachment has a value, which
                                // GetAttachmentData then returns as null.
                                if (attachments.Count() > 0){
                                    w.attachments = JsonConvert.SerializeObject(attachments);
                                }
                            }
                            else if (p.Name.StartsWith("tags"))
                            {
                                if (p.Value != null && !string.IsNullOrEmpty(p.Value.ToString()))
                                {
                                    // e.g. "t1,t2" yields two Tag rows linked to this worker's id;
                                    // the pieces are not trimmed.
                                    var innerAtt = p.Value.ToString().Split(',').ToList();
                                    if (innerAtt != null && innerAtt.Any())
                                    {
                                        foreach (var tag in innerAtt)
                                        {
                                            Tag _tag = new Tag
                                            {
                                                TagID = tag,
                                                WorkerID = w.id,
                                            };
                                            // tagList is shared across all items, so it holds tags
                                            // for the whole snapshot.
                                            tagList.Add(_tag);
                                        }
                                    }
                                }
                            }
                        }
                        // Always set, so an item with no custom fields stores "{}".
                        w.customFields = JsonConvert.SerializeObject(custom_fields);
                        workerlist.Add(w);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                cToken.ThrowIfCancellationRequested();
            }

            resourcesWithTagDetails.resourceList = workerlist;
            resourcesWithTagDetails.tagList = tagList;

            return resourcesWithTagDetails;
        }

        /// <summary>
        /// Reads a diff whose m.p.resources.resources array lists changes, each with a type, an
        /// operation and the resource body under "person" or "asset". Operation "d" goes to
        /// listToDelete, "a" and "r" go to listToUpdate, and any other operation is dropped. Each
        /// list holds a single ResourcesWithTagDetails, created on first use, that gathers all the
        /// resources and tags. Returns null when the array is absent.
        /// </summary>
        public static UpdateDeleteLists<ResourcesWithTagDetails> ParseResourceFromDiffInfo(JObject stringAsJObject, CancellationToken cToken)
        {
            cToken.ThrowIfCancellationRequested();
            UpdateDeleteLists<ResourcesWithTagDetails> _updateDeleteLists = null;

            IList<JToken> resources = stringAsJObject["m"]["p"]["resources"]["resources"]?.Children().ToList();

            if (resources is not null)
            {
                cToken.ThrowIfCancellationRequested();
                _updateDeleteLists = new UpdateDeleteLists<ResourcesWithTagDetails>();
                foreach (var resource in resources)
                {
                    cToken.ThrowIfCancellationRequested();
                    // Any type other than "asset" is read from the person body.
                    var resource_type = "person";
                    if (resource["type"].ToString().Equals("asset"))
                        resource_type = "asset";

                    var operationType = resource["operation"].ToString();

                    // Replaces the tags token with its string text so it can bind to the string
                    // tags property; it is parsed back into Tag objects below.
                    resource[resource_type]["tags"] = resource[resource_type]["tags"]?.ToString();
                    Worker resourceObj = resource[resource_type].ToObject<Worker>();
                    resourceObj.type = resource["type"].ToString().Equals("asset") ? Constants.assetType : Constants.workerType;

                    if (operationType.Equals("d"))
                    {
                        // Delete entries identify the record by rowid, so rowid becomes the key of
                        // the row to remove.
                        resourceObj.id = resourceObj.rowid;

                        if (_updateDeleteLists.listToDelete == null)
                        {
                            _updateDeleteLists.listToDelete = new List<ResourcesWithTagDetails>();
                            _updateDeleteLists.listToDelete.Add(new ResourcesWithTagDetails());
                            _updateDeleteLists.listToDelete.First().resourceList = new List<Worker>();
                        }
                        _updateDeleteLists.listToDelete.First().resourceList.Add(resourceObj);

                        // Tags in a delete keep whatever WorkerID the diff supplied; unlike the
                        // update branch, they are not restamped.
                        var tags = JsonConvert.DeserializeObject<JToken>(resource[resource_type]["tags"]?.ToString() ?? string.Empty)?.ToObject<List<Tag>>();
                        if (tags != null && tags.Count > 0)
                        {
                            // The delete list already has its entry here, because the resource
                            // was added to it above; its tagList is created on first use.
                            if (_updateDeleteLists.listToDelete.First().tagList == null)
                            {
                                _updateDeleteLists.listToDelete.First().tagList = new List<Tag>();
                            }
                            _updateDeleteLists.listToDelete.First().tagList.AddRange(tags);
                        }
                    }
                    else if (operationType.Equals("a")
                        || operationType.Equals("r"))
                    {
                        // The zones here are ZoneAccessModel entries keyed by id; UpdatedZones
                        // converts them into the ZoneAccess shape the getters expect.
                        var allowed_zones = resource["zones"].ToObject<List<ZoneAccessModel>>();
                        string srializeAllowedZones = JsonConvert.SerializeObject(allowed_zones);
                        resourceObj.zones = UpdatedZones(srializeAllowedZones);
                        var tagsList = JsonConvert.DeserializeObject<JToken>(resource[resource_type]["tags"].ToString()).ToObject<List<Tag>>();
                        if (tagsList != null && tagsList.Count > 0)
                        {
                            // Stamps each tag with this resource's id before it is collected.
                            tagsList = tagsList.Select(x =>
                            {
                                x.WorkerID = resourceObj.id;
                                return x;
                            }).ToList();
                            // listToUpdate may already exist from an earlier resource or be
                            // created here; the tagList of its one entry is created once and then
                            // shared.
                            if (_updateDeleteLists.listToUpdate?.First()?.tagList is null)
                            {
                                if (_updateDeleteLists.listToUpdate == null)
                                {
                                    _updateDeleteLists.listToUpdate = new List<ResourcesWithTagDetails>();
                                    _updateDeleteLists.listToUpdate.Add(new ResourcesWithTagDetails());
                                }
                                _updateDeleteLists.listToUpdate.First().tagList = new List<Tag>();
                            }
                            _updateDeleteLists.listToUpdate.First().tagList.AddRange(tagsList);
                            // Replaces the JSON tag text with the IDs joined by commas, e.g.
                            // "t1,t2".
                            resourceObj.tags = string.Join(",", tagsList.Select(x => x.TagID));
                        }
                        // Only people get custom fields, read from the person body; assets get
                        // null.
                        resourceObj.customFields = resourceObj.type == Constants.workerType ? ParseAndSerializeCustomFields(resource) : null;
                        resourceObj.full_name = (resourceObj.title ?? string.Empty) + resourceObj.first_name + " " + resourceObj.middle_name + " " + (resourceObj.last_name ?? string.Empty);
                        if (resourceObj.type == Constants.assetType)
                        {
                            resourceObj.validity_start = DateUtil.getFormattedDateTime(resourceObj.validity_start, Constants.DateAndTimeFormat, true);
                            resourceObj.validity_end = DateUtil.getFormattedDateTime(resourceObj.validity_end, Constants.DateAndTimeFormat, true);
                        }
                        // Same lazy setup as for tags, so whichever branch runs first creates the
                        // single update entry.
                        if (_updateDeleteLists.listToUpdate?.First()?.resourceList is null)
                        {
                            if (_updateDeleteLists.listToUpdate == null)
                            {
                                _updateDeleteLists.listToUpdate = new List<ResourcesWithTagDetails>();
                                _updateDeleteLists.listToUpdate.Add(new ResourcesWithTagDetails());
                            }
                            _updateDeleteLists.listToUpdate.First().resourceList = new List<Worker>();
                        }
                        _updateDeleteLists.listToUpdate.First().resourceList.Add(resourceObj);
                    }
                }
            }
            return _updateDeleteLists;
        }

        /// <summary>
        /// Renames id to zone for each entry, e.g. [{"id":"z1","access":"allow"}] becomes
        /// [{"zone":"z1","access":"allow",...}]. A null or empty list returns an empty string
        /// rather than "[]".
        /// </summary>
        public static String UpdatedZones(String _zones)
        {
            String updatedZones = ""; 
            List<ZoneAccess> allowedZonesList = new List<ZoneAccess>();

            var newZones = JsonConvert.DeserializeObject<List<ZoneAccessModel>>(_zones);
            if (newZones != null && newZones.Any())
            {
                foreach (var zone in newZones)
                {
                    allowedZonesList.Add(new ZoneAccess
                    {
                        zone = zone.id,
                        access = zone.access,
                        start_date = zone.start_date,
                        end_date = zone.end_date
                    });
                }
                updatedZones = JsonConvert.SerializeObject(allowedZonesList);
            }
            return updatedZones;
        }

        /// <summary>
        /// Collects the properties of the person body whose names start with "custom" into one JSON
        /// object; returns an empty string when there is no person node.
        /// </summary>
        static string ParseAndSerializeCustomFields(JToken resourceInfo)
        {
            var custom_fields = resourceInfo["person"]?.ToList().ConvertAll(x => x as JProperty)
                .Where(x => x.Name.StartsWith("custom"))
                .ToDictionary(fieldName => fieldName.Name, fieldValue => fieldValue.Value);
            return custom_fields == null ? string.Empty : JsonConvert.SerializeObject(custom_fields);
        }

        /*
         * Update all workers with company contractor/owner name
         */
        public static void UpdateCompanyDetailsToWorkerList(List<Worker> workerList, List<CompanyDetails> companyList)
        {
            // Workers match on company and assets on owner. Records are changed in place, and if
            // companyList repeats an id, the last entry's name wins.
            foreach (var companydetails in companyList)
            {
                // The trailing ToList forces the lazy Select to run; without it no name would be
                // assigned.
                workerList.Where(x => (x.type == Constants.workerType && x.company != null && x.company.Equals(companydetails.id)) || (x.type == Constants.assetType && x.owner != null && x.owner.Equals(companydetails.id))
                ).ToList().Select(x =>
                    {
                        x.company_name = companydetails.name;
                        return x;
                    }
                ).ToList();
            }
        }
    }
}
