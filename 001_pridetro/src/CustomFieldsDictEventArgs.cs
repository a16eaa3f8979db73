/*
 * Event data carrying custom field entries as string keys mapped to string values.
 */
using System;
using System.Collections.Generic;
using pridetro.Models.CustomField;

namespace pridetro
{
    public class CustomFieldsDictEventArgs:EventArgs
    {
        public Dictionary<string, string> customFieldsDict;
    }
}
