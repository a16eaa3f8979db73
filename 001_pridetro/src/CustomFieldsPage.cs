/*
 * Builds an editable form from the custom field definitions stored in the local database and hands
 * the entered values back through an event. The constructor copies the worker's stored values,
 * lays out the page with an empty field list, and then loads the definitions on the main thread.
 * Loading filters and sorts the definitions, and each one gets a view plus a FieldEntry whose
 * closure reads the current value from that view. Submit walks those entries in the order they
 * were built, checks required fields, adds back stored values of fields no longer defined, and
 * raises the event. Every drop-down field shares a single popup overlay, and while it is open,
 * Submit is ignored and Back only closes it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using pridetro.Models.CustomField;
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// The worker form's custom fields, built from the job site's stored field definitions: one
    /// view per field (text, date, yes/no, yes/no questions, drop-down list) under a header per
    /// group. SUBMIT checks that every required field has a value and then raises SubmitTapped
    /// with the values keyed like the worker record ("custom_" + the id after "person_").
    /// </summary>
    public class CustomFieldsPage : ContentPage
    {
        /// <summary>
        /// Raised at most once per successful submit, just before the page is popped; it is not
        /// raised when a required field stops the submit.
        /// </summary>
        public event EventHandler<CustomFieldsDictEventArgs> SubmitTapped;

        /// <summary>
        /// One row of a yes/no option list; BooleanOptionCell binds Name and ImageSource.
        /// </summary>
        public class BooleanOption : ViewModel
        {
            private bool _isSelected;

            public string Name { get; private set; }
            public string Value { get; private set; }

            /// <summary>
            /// Setting this also raises a change for ImageSource, because ImageSource is derived
            /// from it and would otherwise keep showing the old radio image.
            /// </summary>
            public bool IsSelected
            {
                get { return _isSelected; }
                set
                {
                    _isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                    OnPropertyChanged(nameof(ImageSource));
                }
            }

            public string ImageSource
            {
                get { return _isSelected ? ImageConstants.radio_selected : ImageConstants.radio; }
            }

            public BooleanOption(string name, string value)
            {
                Name = name;
                Value = value;
            }
        }

        /// <summary>
        /// A built field: its definition, the key its value is stored under, and how to read the
        /// value back from its view ("" when nothing is entered or chosen).
        /// </summary>
        class FieldEntry
        {
            /// <summary>
            /// Read again at submit time for the name, type and required flag, so the checks use
            /// the same definition the view was built from.
            /// </summary>
            public CustomFieldObject Definition;
            public string Key;
            /// <summary>
            /// Set by the matching create method; OnSubmitClicked calls it for each entry.
            /// </summary>
            public Func<string> GetValue;
        }

        const string FieldTypeDate = "date";
        const string FieldTypeBoolean = "boolean";
        const string FieldTypeBooleanGroup = "boolean_group";

        CustomNavigationBar NavigationBar;
        StackLayout fieldsLayout;
        Grid PopupContainerLayout;
        CustomPopupView popupView;
        Label noFieldsLabel;
        /// <summary>
        /// A private copy of the values passed in, never null; used both to prefill views and to
        /// carry unknown keys through submit.
        /// </summary>
        readonly Dictionary<string, string> prefilledValues;
        /// <summary>
        /// Filled in build order by createField and cleared on each load, so submit order matches
        /// display order.
        /// </summary>
        readonly List<FieldEntry> fieldEntries = new List<FieldEntry>();

        public CustomFieldsPage() : this(null)
        {
        }

        /// <summary>
        /// values holds the worker's stored values by key; they prefill the fields, and values of
        /// fields no longer defined are handed back unchanged on submit.
        /// </summary>
        public CustomFieldsPage(Dictionary<string, string> values)
        {
            // Copying means later changes to the caller's dictionary don't change the prefill or
            // the values carried through; a null argument gives an empty dictionary.
            prefilledValues = values != null ? new Dictionary<string, string>(values) : new Dictionary<string, string>();
            setNavigationBar();
            buildLayout();
            // The definitions are read on the main thread after the page is built, so the fields
            // appear once the read finishes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await loadCustomFields();
            });
        }

        private void setNavigationBar()
        {
            NavigationBar = new CustomNavigationBar();
            NavigationPage.SetHasNavigationBar(this, false);
            NavigationBar.LeftToolBarButton.Source = ImageSource.FromFile(ImageConstants.backButton);
            NavigationBar.leftToolBarIconTap.Tapped += (object sender, EventArgs e) => { Navigation.PopAsync(); };
            NavigationBar.PageTitle.Text = UIConstants.customFieldsPage;
            NavigationBar.IsOnlyInternetBtn = true;
            NavigationBar.InternetIcon.ImageSource = ImageSource.FromFile(ImageConstants.InternetConnection);
        }

        private void buildLayout()
        {
            fieldsLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(5),
                Spacing = 10
            };

            noFieldsLabel = new Label
            {
                Text = UIConstants.fetchingCustomfields,
                HorizontalOptions = LayoutOptions.Center,
                FontFamily = Constants.OpenSansRegular,
                Margin = new Thickness(10)
            };
            fieldsLayout.Children.Add(noFieldsLabel);

            Button submitBtn = new Button
            {
                Text = UIConstants.submitBtnText,
                TextColor = Color.White,
                BackgroundColor = Color.FromHex(Constants.progressBarBlue),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                FontFamily = Constants.OpenSansSemiBold,
                Margin = new Thickness(10)
            };
            // Async lambda on an event handler: exceptions from OnSubmitClicked are not observed
            // by the button.
            submitBtn.Clicked += async (sender, e) => await OnSubmitClicked();

            StackLayout mainLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Spacing = 0,
                Children =
                {
                    NavigationBar,
                    new ScrollView { Content = fieldsLayout, VerticalOptions = LayoutOptions.FillAndExpand },
                    submitBtn
                }
            };

            // The drop-down lists open in a popup laid over the form.
            popupView = new CustomPopupView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(20)
            };
            PopupContainerLayout = new Grid
            {
                BackgroundColor = Color.FromRgba(0, 0, 0, 0.5),
                IsVisible = false,
                Children = { popupView }
            };

            Grid pageLayout = new Grid();
            pageLayout.Children.Add(mainLayout);
            pageLayout.Children.Add(PopupContainerLayout);
            // The overlay grid is added after the main layout, so it draws on top of it when
            // visible and blocks taps on the form beneath.
            Content = pageLayout;
        }

        private async Task loadCustomFields()
        {
            List<CustomFieldObject> definitions = null;
            bool readFailed = false;
            try
            {
                // A failed read leaves definitions null; readFailed records it so the empty-state
                // text can tell an error from an empty table.
                definitions = await new CustomFieldDAO().getCustomFieldDetails();
            }
            catch (Exception exception)
            {
                readFailed = true;
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + exception.ToString());
            }
            // Keeps only definitions with an id and a field type whose resource is empty or
            // exactly the person resource type; everything else is dropped before grouping, so it
            // gets no view and no entry.
            definitions = (definitions ?? new List<CustomFieldObject>())
                .Where(x => x != null && !string.IsNullOrEmpty(x.id) && !string.IsNullOrEmpty(x.field_type)
                            && (string.IsNullOrEmpty(x.resource) || x.resource.Equals(StringConstants.RESOURCETYPE_PERSON)))
                .ToList();

            // Clearing removes the fetching label, and clearing fieldEntries keeps a repeated load
            // from leaving stale entries for submit.
            fieldsLayout.Children.Clear();
            fieldEntries.Clear();
            if (definitions.Count == 0)
            {
                // A successful read whose definitions were all filtered out also takes this branch
                // and shows the no-fields text.
                noFieldsLabel.Text = readFailed ? UIConstants.CustomFieldsFetchingFailed : "No custom fields available.";
                fieldsLayout.Children.Add(noFieldsLabel);
                return;
            }

            // Groups with a group order come first, in that order; the others follow by group
            // name, with ungrouped fields under the general group. Inside a group the fields keep
            // their field order.
            List<CustomFieldObject> withGroupOrder = definitions.Where(x => !string.IsNullOrEmpty(x.group_order))
                .OrderBy(x => toOrder(x.group_order)).ThenBy(x => toOrder(x.field_order)).ToList();
            // Example: A in group Safety with group order 2, B in group Info with order 1, C with
            // no group and no order. The first list gives Info then Safety; C goes under the
            // general group after them.
            List<CustomFieldObject> withoutGroupOrder = definitions.Where(x => string.IsNullOrEmpty(x.group_order))
                .OrderBy(x => getGroupName(x)).ThenBy(x => toOrder(x.field_order)).ToList();

            // GroupBy keeps the order in which each group name first appears, so the sorted order
            // carries over to the headers. A group whose fields mix set and empty group orders
            // gets one header in each part.
            foreach (IGrouping<string, CustomFieldObject> group in withGroupOrder.GroupBy(getGroupName).Concat(withoutGroupOrder.GroupBy(getGroupName)))
            {
                GroupTitle groupTitleView = new GroupTitle();
                groupTitleView.groupTitle.Text = group.Key;
                fieldsLayout.Children.Add(groupTitleView);
                foreach (CustomFieldObject definition in group)
                {
                    fieldsLayout.Children.Add(createField(definition));
                }
            }
        }

        private static string getGroupName(CustomFieldObject definition)
        {
            // An empty or null group name falls back to the general group label, so ungrouped
            // fields share one header.
            return string.IsNullOrEmpty(definition.group) ? UIConstants.general : definition.group;
        }

        private View createField(CustomFieldObject definition)
        {
            // String.Replace swaps every occurrence, e.g. person_12 becomes custom_12, which is
            // the key used both to look up the prefill and to return the value.
            string key = definition.id.Replace(UIConstants.person_, UIConstants.custom_);
            string storedValue;
            // A missing key leaves storedValue null, which each create method treats as nothing
            // entered.
            prefilledValues.TryGetValue(key, out storedValue);
            // Only the exact text of UIConstants.one marks a field as required; any other value,
            // including null, makes it optional.
            bool isRequired = UIConstants.one.Equals(definition.is_required);

            FieldEntry entry = new FieldEntry { Definition = definition, Key = key };
            BaseCustomField fieldView;
            // Type names are compared exactly and case-sensitively. A type that is none of the
            // three gets a drop-down when it has a list, otherwise a text box.
            if (definition.field_type.Equals(FieldTypeDate))
            {
                fieldView = createDateField(definition, storedValue, isRequired, entry);
            }
            else if (definition.field_type.Equals(FieldTypeBooleanGroup))
            {
                fieldView = createBooleanGroupField(definition, storedValue, isRequired, entry);
            }
            else if (definition.field_type.Equals(FieldTypeBoolean))
            {
                fieldView = createBooleanField(definition, storedValue, isRequired, entry);
            }
            else if (!string.IsNullOrEmpty(definition.dropdown_list))
            {
                fieldView = createDropDownField(definition, storedValue, isRequired, entry);
            }
            else
            {
                fieldView = createTextField(definition, storedValue, isRequired, entry);
            }
            fieldEntries.Add(entry);
            return fieldView;
        }

        private BaseCustomField createTextField(CustomFieldObject definition, string storedValue, bool isRequired, FieldEntry entry)
        {
            TextCustomField field = new TextCustomField();
            field.viewTitle.Text = definition.field_name;
            field.mandatoryFieldIndicator.IsVisible = isRequired;
            field.textBox.Text = storedValue;
            // Whitespace-only input reads as empty, so it fails a required check; other input is
            // returned trimmed.
            entry.GetValue = () => string.IsNullOrWhiteSpace(field.textBox.Text) ? string.Empty : field.textBox.Text.Trim();
            return field;
        }

        /// <summary>
        /// Dates are stored as Unix seconds of the chosen day's local midnight.
        /// </summary>
        private BaseCustomField createDateField(CustomFieldObject definition, string storedValue, bool isRequired, FieldEntry entry)
        {
            DateCustomField field = new DateCustomField();
            field.viewTitle.Text = definition.field_name;
            field.mandatoryFieldIndicator.IsVisible = isRequired;
            field.datePicker.Format = Constants.dateFormat;
            double seconds;
            if (!string.IsNullOrEmpty(storedValue) && double.TryParse(storedValue, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
            {
                // The stored seconds are truncated to whole seconds, converted to local time, and
                // cut to the day; text that doesn't parse leaves the picker at its default date.
                field.datePicker.Date = DateTimeOffset.FromUnixTimeSeconds((long)seconds).LocalDateTime.Date;
            }
            // The day is marked Local so the offset applied is the device's, e.g. at UTC+2 the
            // value is the instant two hours before that day's UTC midnight. This always returns a
            // number, so a date field never reads as empty.
            entry.GetValue = () => new DateTimeOffset(DateTime.SpecifyKind(field.datePicker.Date.Date, DateTimeKind.Local)).ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture);
            return field;
        }

        /// <summary>
        /// Yes is stored as "1" and No as "0".
        /// </summary>
        private BaseCustomField createBooleanField(CustomFieldObject definition, string storedValue, bool isRequired, FieldEntry entry)
        {
            BooleanCustomField field = new BooleanCustomField();
            field.viewTitle.Text = definition.field_name;
            field.mandatoryFieldIndicator.IsVisible = isRequired;
            List<BooleanOption> options = new List<BooleanOption>
            {
                new BooleanOption(UIConstants.BooleanYes, UIConstants.one),
                new BooleanOption(UIConstants.BooleanNo, UIConstants.zero)
            };
            // A stored value that isn't recognised gives null, so neither option starts selected
            // and the field reads as empty until tapped.
            string storedOption = toBooleanValue(storedValue);
            foreach (BooleanOption option in options)
            {
                option.IsSelected = option.Value.Equals(storedOption);
            }
            attachOptions(field.yesNoField, options);
            // With nothing selected the value is empty, which fails the required check for a
            // mandatory yes/no field.
            entry.GetValue = () => options.FirstOrDefault(x => x.IsSelected)?.Value ?? string.Empty;
            return field;
        }

        /// <summary>
        /// One answer per question, stored as a JSON array in question order, e.g. ["Yes","No"];
        /// "" while no question is answered.
        /// </summary>
        private BaseCustomField createBooleanGroupField(CustomFieldObject definition, string storedValue, bool isRequired, FieldEntry entry)
        {
            Dictionary<string, List<string>> questions = null;
            try
            {
                // Malformed question data is only logged; the field is then built with no
                // questions and always reads as empty.
                questions = definition.getQuestionOptions();
            }
            catch (Exception exception)
            {
                DependencyService.Get<ILoggingHelper>().WriteMessageToLogFile("Exception: " + exception.ToString());
            }
            questions = questions ?? new Dictionary<string, List<string>>();
            List<string> storedAnswers = toList(storedValue);

            // The view is sized by the number of questions, so questionLabel and optionsField can
            // be indexed by the same running index used here.
            BooleanGroupCustomField field = new BooleanGroupCustomField(questions.Count);
            field.viewTitle.Text = definition.field_name;
            field.mandatoryFieldIndicator.IsVisible = isRequired;

            List<List<BooleanOption>> answerOptions = new List<List<BooleanOption>>();
            int index = 0;
            foreach (KeyValuePair<string, List<string>> question in questions)
            {
                field.questionLabel[index].Text = question.Key;
                List<BooleanOption> options = (question.Value ?? new List<string>())
                    .Where(x => !string.IsNullOrEmpty(x))
                    .Select(x => new BooleanOption(x, x)).ToList();
                // Stored answers are matched by position, not by question text, so the first
                // stored answer goes to the first question and so on; missing positions start
                // unselected.
                string storedAnswer = index < storedAnswers.Count ? storedAnswers[index] : null;
                foreach (BooleanOption option in options)
                {
                    // An answer that isn't among the question's options selects nothing.
                    option.IsSelected = option.Value.Equals(storedAnswer);
                }
                attachOptions(field.optionsField[index], options);
                answerOptions.Add(options);
                index++;
            }

            entry.GetValue = () =>
            {
                // Example: two questions, the first answered Yes and the second unanswered, give
                // the list Yes and an empty entry, serialized as a JSON array. OnSubmitClicked
                // rejects that for a required field.
                List<string> answers = answerOptions.Select(x => x.FirstOrDefault(y => y.IsSelected)?.Value ?? string.Empty).ToList();
                return answers.All(string.IsNullOrEmpty) ? string.Empty : JsonConvert.SerializeObject(answers);
            };
            return field;
        }

        /// <summary>
        /// A single choice is stored as the option text; with multiple set, the choices are stored
        /// as a JSON array in list order.
        /// </summary>
        private BaseCustomField createDropDownField(CustomFieldObject definition, string storedValue, bool isRequired, FieldEntry entry)
        {
            DropDownListField field = new DropDownListField();
            field.viewTitle.Text = definition.field_name;
            field.mandatoryFieldIndicator.IsVisible = isRequired;
            bool isMultiple = UIConstants.one.Equals(definition.multiple);
            List<string> options = toList(definition.dropdown_list);
            // Stored choices that are not in the current list are dropped, so a removed option is
            // neither shown nor resubmitted.
            List<string> selected = toList(storedValue).Where(x => options.Contains(x)).ToList();

            Action showSelection = () =>
            {
                // Choices are shown in list order joined by a comma and space; with none, the tap
                // prompt is shown.
                field.displayLabel.Text = selected.Count > 0 ? string.Join(", ", selected) : UIConstants.tapToSelect;
            };
            showSelection();

            field.onSelectedLabelTapped.Tapped += (sender, e) =>
            {
                // A new popup view model is made on every tap, so the ButtonTapped handler below
                // is attached to that instance only and handlers don't pile up.
                List<PopupListObject> popupObjects = options.Select(x => new PopupListObject(x, x)).ToList();
                BasePopupViewModel popupViewModel = PopupViewModelCreator.getPopupListViewModel(popupObjects, isMultiple ? ListSelectionTypes.MULTIPLE : ListSelectionTypes.SINGLE);
                popupViewModel.vmPopupTitle = isMultiple ? UIConstants.selectMultipleValues : UIConstants.selectSingleValue;
                if (isMultiple)
                {
                    // Multi-select gets its current choices as one comma-joined text; for
                    // single-select only the first choice is passed.
                    popupViewModel.setSelectionInUI(string.Join(",", selected));
                }
                else if (selected.Count > 0)
                {
                    popupViewModel.setSelectionInUI(selected[0]);
                }
                popupViewModel.ButtonTapped += (popupSender, args) =>
                {
                    // Cancel passes null and keeps the previous choice.
                    if (args != null && args.selectedListObjectList != null)
                    {
                        // The result is rebuilt from the option list by name, so it keeps list
                        // order no matter the order of the returned items, and names not in the
                        // list are ignored.
                        selected = options.Where(x => args.selectedListObjectList.Any(y => y.Name == x)).ToList();
                        showSelection();
                    }
                    PopupContainerLayout.IsVisible = false;
                };
                popupView.setViewModel(popupViewModel);
                popupView.BindingContext = popupViewModel;
                PopupContainerLayout.IsVisible = true;
            };

            entry.GetValue = () =>
            {
                if (selected.Count == 0)
                {
                    return string.Empty;
                }
                // Single-select returns the plain option text, multi-select a JSON array even for
                // one choice; toList reads both forms back.
                return isMultiple ? JsonConvert.SerializeObject(selected) : selected[0];
            };
            return field;
        }

        /// <summary>
        /// Shows the options as a radio list where a tap selects one and clears the others.
        /// </summary>
        private void attachOptions(ListView optionList, List<BooleanOption> options)
        {
            optionList.ItemsSource = options;
            // This handler is attached once per list at build time, and it changes only the
            // options passed in, so each question's answers stay separate.
            optionList.ItemTapped += (sender, e) =>
            {
                BooleanOption tapped = e.Item as BooleanOption;
                if (tapped != null)
                {
                    foreach (BooleanOption option in options)
                    {
                        option.IsSelected = option == tapped;
                    }
                }
                // Clearing the ListView's own selection leaves IsSelected as the only selection
                // state, drawn through the radio image, and lets the same row be tapped again.
                optionList.SelectedItem = null;
            };
        }

        /// <summary>
        /// A required field without a value is reported by name and nothing is submitted;
        /// otherwise the values go to SubmitTapped and the page closes.
        /// </summary>
        private async Task OnSubmitClicked()
        {
            // While a drop-down popup is open, Submit does nothing, so a choice still being made
            // is never half read.
            if (PopupContainerLayout.IsVisible)
            {
                return;
            }
            Dictionary<string, string> customFieldsDict = new Dictionary<string, string>();
            foreach (FieldEntry entry in fieldEntries)
            {
                string value = entry.GetValue();
                // The first required field found empty stops the whole submit with an alert naming
                // it; values read before it are discarded.
                if (string.IsNullOrEmpty(value) && UIConstants.one.Equals(entry.Definition.is_required))
                {
                    await DisplayAlert(UIConstants.error, entry.Definition.field_name + UIConstants.fillMandatoryField, UIConstants.OK);
                    return;
                }
                // A boolean group with some questions answered still yields a non-empty JSON
                // array, so its entries are checked here; any empty answer fails a required group.
                if (entry.Definition.field_type.Equals(FieldTypeBooleanGroup) && UIConstants.one.Equals(entry.Definition.is_required)
                    && toList(value).Any(string.IsNullOrEmpty))
                {
                    await DisplayAlert(UIConstants.error, entry.Definition.field_name + UIConstants.fillMandatoryField, UIConstants.OK);
                    return;
                }
                // Assigning by key means two definitions that map to the same key leave the later
                // one's value.
                customFieldsDict[entry.Key] = value;
            }
            // Stored values of fields that are no longer defined are kept as they were.
            foreach (KeyValuePair<string, string> stored in prefilledValues)
            {
                if (!customFieldsDict.ContainsKey(stored.Key))
                {
                    // Null stored values are returned as empty text.
                    customFieldsDict[stored.Key] = stored.Value ?? string.Empty;
                }
            }
            SubmitTapped?.Invoke(this, new CustomFieldsDictEventArgs { customFieldsDict = customFieldsDict });
            // The event is raised before the page is popped, so handlers see the values while the
            // page is still on the stack.
            await Navigation.PopAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            // Back first closes an open drop-down popup.
            if (PopupContainerLayout.IsVisible)
            {
                PopupContainerLayout.IsVisible = false;
                // Returning true consumes the hardware Back press so the page stays open.
                return true;
            }
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// A JSON array text (as stored for lists) or comma-separated text as a list of trimmed
        /// items; an empty list for empty text.
        /// </summary>
        private static List<string> toList(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return new List<string>();
            }
            string trimmed = value.Trim();
            if (trimmed.StartsWith(UIConstants.openSquareBracket))
            {
                try
                {
                    // A JSON array keeps its empty entries as empty text, e.g. a JSON array of a,
                    // a space then b, and an empty entry gives a, b and an empty entry; the
                    // boolean group check relies on those empty entries.
                    return (JsonConvert.DeserializeObject<List<string>>(trimmed) ?? new List<string>())
                        .Select(x => x == null ? string.Empty : x.Trim()).ToList();
                }
                catch (JsonException)
                {
                    // Text that starts with a bracket but isn't valid JSON drops its outer
                    // brackets and falls through to the comma split.
                    trimmed = trimmed.Trim('[', ']');
                }
            }
            // Example: a, "b" ,, c gives a, b and c; quotes are stripped and empty items dropped,
            // unlike the JSON path.
            return trimmed.Split(',').Select(x => x.Trim().Trim('"')).Where(x => x.Length > 0).ToList();
        }

        /// <summary>
        /// "1"/"0", also from a stored Yes/No or true/false; null when nothing was stored.
        /// </summary>
        private static string toBooleanValue(string storedValue)
        {
            if (string.IsNullOrWhiteSpace(storedValue))
            {
                return null;
            }
            string value = storedValue.Trim();
            // Besides the stored one, yes and true match in any letter case, e.g. TRUE gives one.
            if (value.Equals(UIConstants.one) || value.Equals(UIConstants.BooleanYes, StringComparison.OrdinalIgnoreCase) || value.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase))
            {
                return UIConstants.one;
            }
            if (value.Equals(UIConstants.zero) || value.Equals(UIConstants.BooleanNo, StringComparison.OrdinalIgnoreCase) || value.Equals(bool.FalseString, StringComparison.OrdinalIgnoreCase))
            {
                return UIConstants.zero;
            }
            // Any other text, e.g. maybe, selects no option.
            return null;
        }

        /// <summary>
        /// Orders are numbers held as text; a missing or unreadable one sorts last.
        /// </summary>
        private static int toOrder(string order)
        {
            int value;
            // Unparsable or missing orders become int.MaxValue so they sort after all numbered
            // ones; OrderBy is stable, so ties keep their relative input order.
            return int.TryParse(order, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : int.MaxValue;
        }
    }
}
