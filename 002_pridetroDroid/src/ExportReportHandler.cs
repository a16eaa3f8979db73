/*
 * Exports lists as CSV files into a fixed folder on external storage and shares them by e-mail.
 * For workers, the header row is the constant titles plus one column per non-group custom field.
 * Each worker row writes the fixed fields in matching order, then the custom values, with boolean
 * 1/0 shown as yes/no text. Companies are written through a CsvHelper class map. DocumentsPath is
 * static and set only by export, so the other file methods resolve names against it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V4.Content;
using pridetro.Models.CustomField;
using CsvHelper;
using Java.Net;
using Environment = System.Environment;
using Exception = System.Exception;

namespace pridetro.Droid
{
    public class ExportReportHandler : IExportReportHandler
    {
        /// <summary>
        /// Shared by all instances and empty until the first export. Before that, email, FileExists
        /// and deleteIfExist combine file names with an empty path.
        /// </summary>
        public static string DocumentsPath = "";

        private void setDirectoryPath()
        {
            if (string.IsNullOrEmpty(DocumentsPath))
            {
                // Built once per process; later calls reuse the stored path.
                DocumentsPath = Path.Combine(
                    Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "com.brimeto.pridetro"),
                    "ExcelFiles");

                Directory.CreateDirectory(DocumentsPath);
            }
        }

        public async Task<bool> export(string filename, List<object> dataList, ExportingDataModelType modelType)
        {
            setDirectoryPath();
            bool returnDataResult = false;

            // Clears any earlier export of the same name before a new file is created.
            await deleteIfExist(filename);

            var path = CreatePathToFile(filename);
            using (var sw = File.CreateText(path))
            {
                var csvWriter = new CsvWriter(sw);
                var exportedData = dataList.AsEnumerable<object>();

                if (modelType == ExportingDataModelType.WORKER)
                {
                    List<CustomFieldObject> customFieldObj = await new CustomFieldDAO().getCustomFieldDetails();

                    // Ids of boolean custom fields, used below to turn stored 1/0 into
                    // Constants.Yes/No. The query is lazy and re-runs for each Contains call.
                    var customFieldBoolType = customFieldObj.Where((x) => x.field_type.Equals("boolean")).Select((x) => x.id);

                    var customFeilds = GetCustomFeildQuestions(customFieldObj);
                    // Turns a field id into a column title, e.g. "person_shirt_size" becomes
                    // "Custom shirt size".
                    var customFieldHeadings = customFeilds.Select((headings) => headings.Replace("person_", "Custom ").Replace("_", " ")).ToList();
                    // Column order matters: Constants.ExcelHeaderTitles must list the 19 fixed
                    // fields written below in the same order, or values shift under the wrong
                    // headings.
                    var headers = Constants.ExcelHeaderTitles.Concat(customFieldHeadings).ToList();

                    foreach (string header in headers)
                    {
                        csvWriter.WriteField(header);
                    }

                    csvWriter.NextRecord();

                    foreach (var item in dataList)
                    {
                        // Exact type match, so subclasses of Worker take the else branch and
                        // become a one-cell row of ToString().
                        if (item.GetType() == typeof(Worker))
                        {
                            var member = (Worker)item;

                            csvWriter.WriteField(member.tags);
                            csvWriter.WriteField(member.full_name);
                            csvWriter.WriteField(member.totalTime);
                            csvWriter.WriteField(member.title);
                            csvWriter.WriteField(member.first_name);
                            csvWriter.WriteField(member.middle_name);
                            csvWriter.WriteField(member.last_name);
                            csvWriter.WriteField(member.dob);
                            csvWriter.WriteField(member.company_name);
                            csvWriter.WriteField(member.trade);
                            csvWriter.WriteField(member.email);
                            csvWriter.WriteField(member.phone1);
                            csvWriter.WriteField(member.phone2);
                            csvWriter.WriteField(member.emergency_phone);
                            csvWriter.WriteField(member.zipcode);
                            // Only validity_start is reformatted with Constants.DateAndTimeFormat;
                            // validity_end is written as stored.
                            var validityStart = DateUtil.getFormattedDateTime(member.validity_start, Constants.DateAndTimeFormat, true);
                            csvWriter.WriteField(validityStart);
                            csvWriter.WriteField(member.validity_end);
                            csvWriter.WriteField(member.enable_auto_exit);
                            csvWriter.WriteField(member.lastZone);

                            var custFieldDictionary = member.GetCustomFields();

                            foreach (string question in customFeilds)
                            {
                                // A column id "person_x" is looked up in the worker's dictionary
                                // as "custom_x".
                                var customDbQuestion = question.Replace("person_", "custom_");
                                try
                                {
                                    // A missing key is caught below and written as an empty cell
                                    // so the columns stay aligned; a null value is also
                                    // written as an empty cell.
                                    var result = custFieldDictionary[customDbQuestion]?.ToString() ?? string.Empty;
                                    if (result != null)
                                    {
                                        if (result.Equals("1") || result.Equals("0"))
                                        {
                                            // The boolean check uses the "person_" id, not the
                                            // dictionary key. A stored "1" for a boolean field
                                            // becomes Constants.Yes, while "1" for any other field
                                            // stays "1".
                                            if (customFieldBoolType.Contains(question)){
                                                result = result.Equals("1") ? Constants.Yes : Constants.No;
                                            }
                                        }
                                        csvWriter.WriteField(result);
                                    }
                                }
                                catch (KeyNotFoundException)
                                {
                                    csvWriter.WriteField(string.Empty);
                                }
                            }
                            csvWriter.NextRecord();
                        }
                        else
                        {
                            csvWriter.WriteField(item.ToString());
                            csvWriter.NextRecord();
                        }

                    }
                }
                else if (modelType == ExportingDataModelType.COMPANY)
                {
                    // Company rows are mapped by CompanyMapping with no custom columns. Any other
                    // model type leaves the file empty but still returns true.
                    csvWriter.Configuration.RegisterClassMap<CompanyMapping>();
                    csvWriter.WriteRecords(exportedData);
                }

                // The result is set inside the using block, so disposing the writer flushes the
                // file before true is returned.
                returnDataResult = true;
            }

            return returnDataResult;
        }

        private List<string> GetCustomFeildQuestions(List<CustomFieldObject> customFieldObj)
        {
            // Fields of type boolean_group get no column.
            var feilds = customFieldObj.Where((customObj) => !customObj.field_type.Equals("boolean_group")).Select((customObj) => customObj.id);
            return (feilds is null) ? null : feilds.ToList();
        }

        public void email(string filename, string body, string subject)
        {
            Java.IO.File filePath = new Java.IO.File(Path.Combine(DocumentsPath, filename));
            // The authority is the package name plus ".provider" and must match the FileProvider
            // declared for the app, or GetUriForFile throws.
            Android.Net.Uri uri = FileProvider.GetUriForFile(MainActivity.Context, MainActivity.Context.PackageName + ".provider", filePath);
            Intent emailIntent = new Intent(Intent.ActionSend);
            emailIntent.SetType("text/plain");
            // Subject and body are taken from Constants.EmailSubject and Constants.EmailBody; the
            // CSV travels as the stream extra.
            emailIntent.PutExtra(Intent.ExtraSubject, Constants.EmailSubject);
            emailIntent.PutExtra(Intent.ExtraText, Constants.EmailBody);
            emailIntent.PutExtra(Intent.ExtraStream, uri);
            emailIntent.SetFlags(ActivityFlags.NewTask);
            Xamarin.Forms.Forms.Context.StartActivity(Intent.CreateChooser(emailIntent, "Send e-mail"));
        }

        /// <summary>
        /// Delete a file if it exists on the device
        /// </summary>
        /// <param name="filename">Name of file to be deleted</param>
        /// <returns>Result whether file has been deleted and file path</returns>
        public async Task<bool> deleteIfExist(string filename)
        {
            // Runs synchronously; the Task only wraps the result.
            bool result = false;

            if (FileExists(filename))
            {
                File.Delete(CreatePathToFile(filename));
                result = true;
            }

            return result;
        }

        public bool FileExists(string filename)
        {
            return File.Exists(CreatePathToFile(filename));
        }

        private static string CreatePathToFile(string fileName)
        {
            // Relies on DocumentsPath having been set by export beforehand.
            return Path.Combine(DocumentsPath, fileName);
        }
    }
}
