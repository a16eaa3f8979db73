/*
 * Turns custom-field JSON into CustomFieldObject records and reads back the JSON text kept in some
 * of their string properties. ConstructCustomFields maps each element of m.p directly.
 * constructCustomFields copies values one by one, rewrites boolean_group arrays into JSON strings
 * and drops some fields. ParsePersonCustomFieldFromDiffInfo sorts the person entries of a diff
 * into delete and update lists. The get* helpers deserialize the JSON strings that
 * constructCustomFields stored.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace pridetro.Models.CustomField
{
    /// <summary>
    /// Flat string record that also serves as a SQLite row keyed by id; every value, including
    /// flags and orders, is kept as text.
    /// </summary>
    public class CustomFieldObject
    {
        public string resource { get; set; }
        public string field_type { get; set; }
        public string has_attachment { get; set; }
        public string is_required { get; set; }
        public string multiple { get; set; }
        /// <summary>
        /// JsonIgnore makes ToObject skip this property, so it stays null unless a parser sets it
        /// by hand, as ParsePersonCustomFieldFromDiffInfo does.
        /// </summary>
        [JsonIgnore]
        public string dropdown_list { get; set; }
        public string field_name { get; set; }
        public string site_access { get; set; }
        public string criteria_value { get; set; }
        public string crewscan_support { get; set; }
        public string field_value { get; set; }
        public string group { get; set; }
        public string description_type { get; set; }
        public string description { get; set; }
        [SQLite.PrimaryKey]
        public string id { get; set; }
        /// <summary>
        /// Holds a JSON object mapping each question to its option list; getQuestionOptions reads
        /// it back. ToObject leaves it null because of JsonIgnore.
        /// </summary>
        [JsonIgnore]
        public string questions { get; set; }
        public string special_options { get; set; }
        /// <summary>
        /// Skipped by ToObject; only constructCustomFields fills it, from the raw group_id value.
        /// </summary>
        [JsonIgnore]
        public string group_id { get; set; }
        public string group_order { get; set; }
        public string field_order { get; set; }

        /// <summary>
        /// Shape with a "P" list of CustomFieldObject and an int v.
        /// </summary>
        public class M
        {
            [JsonProperty("P")]
            public List<CustomFieldObject> p { get; set; }
            public int v { get; set; }
        }


        /// <summary>
        /// Returns null when questions is null or empty; otherwise it parses the stored object,
        /// e.g. {"Q1":["Yes","No"]} gives one key with a two-item list.
        /// </summary>
        public Dictionary<string, List<string>> getQuestionOptions()
        {
            Dictionary<string, List<string>> retVal = null;
            if (!string.IsNullOrEmpty(questions))
            {
                retVal = JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(questions);
            }
            return retVal;
        }

        /// <summary>
        /// Returns null for an empty value, a List&lt;string&gt; for boolean_group (e.g. ["a","b"]
        /// gives two items) and the raw string for other types, so callers must check the runtime
        /// type.
        /// </summary>
        public object getFieldValueList()
        {
            List<string> retVal = null;
            if (!string.IsNullOrEmpty(field_value)) {
                if (field_type.Equals("boolean_group"))
                {
                    retVal = JsonConvert.DeserializeObject<List<string>>(field_value);
                }
                else
                {
                    return field_value;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same shape as getFieldValueList, but a parse failure on a boolean_group value is caught
        /// and yields null instead of throwing.
        /// </summary>
        public object getCriteriaValueList()
        {
            List<string> retVal = null;
            if (!string.IsNullOrEmpty(criteria_value))
            {
                try { 
                    if (field_type.Equals("boolean_group"))
                    {
                        retVal = JsonConvert.DeserializeObject<List<string>>(criteria_value);
                    }
                    else
                    {
                        return criteria_value;
                    }
                }
                catch (Exception erra)
                {

                }
            }
            return retVal;
        }

        /// <summary>
        /// Maps each element of m.p straight through ToObject, so the JsonIgnore properties stay
        /// null and nothing is filtered. Any parse or path error is caught and gives null, as does
        /// a null json; a parse that succeeds with no elements gives an empty list.
        /// </summary>
        public static List<CustomFieldObject> ConstructCustomFields(string json)
        {
            List<CustomFieldObject> list = null;
            if (json != null)
            {
                try
                {

                    List<JToken> result = JObject.Parse(json)["m"]["p"].Children().ToList();

                    list = new List<CustomFieldObject>();
                    foreach (JToken item in result)
                    {
                        CustomFieldObject dyn = item.ToObject<CustomFieldObject>();
                        list.Add(dyn);
                    }
                }
                catch (Exception err)
                {
                }
            }
            return list;
        }

        /// <summary>
        /// Builds fields value by value from a dynamic parse, checking the token before the parse
        /// and once per element. Any failure is rethrown, so the caller gets either the exception
        /// or the full filtered list.
        /// </summary>
        public static List<CustomFieldObject> constructCustomFields(string json, CancellationToken cToken)
        {
            List<CustomFieldObject> customFields = null;
            if (json != null)
            {
                try
                {
                    cToken.ThrowIfCancellationRequested();
                    dynamic obj = JsonConvert.DeserializeObject(json);

                    customFields = new List<CustomFieldObject>();

                    // Counts loop passes so that obj.m.p[index] is the same element as item; it is
                    // incremented even for skipped fields, which keeps the two aligned.
                    int index = 0;
                    foreach (var item in obj.m.p)
                    {
                        cToken.ThrowIfCancellationRequested();
                        CustomFieldObject customField = new CustomFieldObject();

                        customField.resource = item.resource;
                        customField.field_type = item.field_type;
                        customField.has_attachment = item.has_attachment;
                        customField.is_required = item.is_required;
                        customField.multiple = item.multiple;
                        customField.dropdown_list = item.dropdown_list;
                        customField.field_name = item.field_name;
                        customField.site_access = item.site_access;
                        customField.crewscan_support = item.crewscan_support;
                        customField.group = item.group;
                        customField.description_type = item.description_type;
                        customField.description = item.description;
                        customField.id = item.id;
                        try {
                            // boolean_group arrays are serialized back to JSON text because every
                            // property is a string; the get* helpers undo this.
                            if (customField.field_type.Equals("boolean_group"))
                            {
                                List<string> fieldValueList = new List<string>();
                                // Each array entry is a JValue, and .Value takes its underlying
                                // value.
                                foreach (var fieldValueString in obj.m.p[index]["field_value"])
                                {
                                    fieldValueList.Add(fieldValueString.Value);
                                }
                                customField.field_value = JsonConvert.SerializeObject(fieldValueList);

                                List<string> criteriaValueList = new List<string>();
                                foreach (var criteriaValueString in obj.m.p[index]["criteria_value"])
                                {
                                    criteriaValueList.Add((string)criteriaValueString);
                                }
                                customField.criteria_value = JsonConvert.SerializeObject(criteriaValueList);

                                // Each question object becomes key "question" mapped to [option1,
                                // option2]; if the same question text appears twice,
                                // Dictionary.Add throws and the whole parse fails.
                                Dictionary<string, List<string>> questions = new Dictionary<string, List<string>>();
                                foreach (var questionString in obj.m.p[index]["questions"])
                                {
                                    List<string> options = new List<string>();
                                    options.Add((string)questionString["option1"]);
                                    options.Add((string)questionString["option2"]);
                                    questions.Add((string)questionString["question"], options);
                                }
                                customField.questions = JsonConvert.SerializeObject(questions);
                            }
                            else
                            {
                                // For other types the values are copied as strings, and missing
                                // keys leave the property null.
                                string questions = item["questions"];
                                if (questions != null)
                                {
                                    customField.questions = questions;
                                }
                                string fieldValue = obj.m.p[index]["field_value"];
                                if (fieldValue != null)
                                {
                                    customField.field_value = fieldValue;
                                }
                                string criteriaValue = obj.m.p[index]["criteria_value"];
                                if (criteriaValue != null)
                                {
                                    customField.criteria_value = criteriaValue;
                                }
                            }
                        }
                        catch (Exception err)
                        {
                            throw err;
                        }

                        // The optional keys below are copied only when present, so absent ones
                        // remain null.
                        try
                        {
                            string special_options = obj.m.p[index]["special_options"];
                            if (special_options != null)
                            {
                                customField.special_options = special_options;
                            }
                        }
                        catch (Exception err)
                        {
                            throw err;
                        }

                        try
                        {
                            string group_id = obj.m.p[index]["group_id"];
                            if (group_id != null)
                            {
                                customField.group_id = group_id;
                            }
                        }
                        catch (Exception err)
                        {
                            throw err;
                        }

                        try
                        {
                            string group_order = obj.m.p[index]["group_order"];
                            if (group_order != null)
                            {
                                customField.group_order = group_order;
                            }
                        }
                        catch (Exception err)
                        {

                            throw err;
                        }

                        try
                        {
                            string field_order = obj.m.p[index]["field_order"];
                            if (field_order != null)
                            {
                                customField.field_order = field_order;
                            }
                        }
                        catch (Exception err)
                        {
                            throw err;
                        }

                        // A field is kept unless crewscan_support is "0" and is_required is not
                        // "1"; e.g. crewscan_support "0" with is_required "1" is still kept, while
                        // "0" with "0" is dropped.
                        if ((customField.crewscan_support == null) || customField.is_required.Equals("1") || ((customField.crewscan_support != null) && !customField.crewscan_support.Equals("0")))
                        {
                            customFields.Add(customField);
                        }
                        index++;
                    }
                }
                catch (Exception err)
                {
                    throw err;
                }
            }
            // Checked again after the loop, and also when json was null, so a cancellation
            // requested during the last element still throws.
            cToken.ThrowIfCancellationRequested();
            return customFields;
        }

        /// <summary>
        /// Reads m.p.customfields.person, where each child is a property whose value is one field
        /// carrying an "operation" flag. Either list is created only when its first entry arrives,
        /// so both can be null.
        /// </summary>
        public static UpdateDeleteLists<CustomFieldObject> ParsePersonCustomFieldFromDiffInfo(JObject stringAsJObject, CancellationToken cToken)
        {
            cToken.ThrowIfCancellationRequested();

            UpdateDeleteLists<CustomFieldObject> customFieldObjects = null;

            // If the person entry is absent, results is null and the method returns null rather
            // than an empty container.
            IList<JToken> results = (stringAsJObject["m"]["p"]["customfields"]["person"]?.Children().ToList());
            if (results != null)
            {
                cToken.ThrowIfCancellationRequested();

                customFieldObjects = new UpdateDeleteLists<CustomFieldObject>();

                foreach (JToken result in results)
                {
                    cToken.ThrowIfCancellationRequested();

                    // Takes the property's value object; a child that is not a JProperty yields
                    // null and is ignored below.
                    JToken fieldToken = (result as JProperty)?.Children().ToList()
                                            ?.First();
                    // The operation "d" sends the field to the delete list; any other operation
                    // value counts as an update.
                    if (fieldToken != null && fieldToken["operation"].ToString().Equals("d"))
                    {
                        if (customFieldObjects.listToDelete == null)
                        {
                            customFieldObjects.listToDelete = new List<CustomFieldObject>();
                        }
                        // Delete entries keep only what ToObject maps, so resource and the
                        // JsonIgnore properties stay null.
                        customFieldObjects.listToDelete.Add(fieldToken.ToObject<CustomFieldObject>());
                    }
                    else if (fieldToken != null)
                    {
                        CustomFieldObject customFieldObject = fieldToken.ToObject<CustomFieldObject>();
                        // Update entries are tagged "person" here, since the diff groups them by
                        // resource instead of storing it per field.
                        customFieldObject.resource = "person";
                        // Set by hand because JsonIgnore keeps ToObject from filling it; the raw
                        // token text, an array or object included, is stored as is.
                        customFieldObject.dropdown_list = fieldToken["dropdown_list"]?.ToString();
                        if (customFieldObjects.listToUpdate == null)
                        {
                            customFieldObjects.listToUpdate = new List<CustomFieldObject>();
                        }
                        customFieldObjects.listToUpdate.Add(customFieldObject);
                    }
                }
            }

            return customFieldObjects;
        }
    }
}
