namespace pridetro
{
    /// <summary>
    /// One company shown two ways on the same page: the detail layout and the edit layout, whose
    /// entries edit the same name, code and description. Only one of the two layouts is visible at
    /// a time.
    /// </summary>
    public class CompanyDetailViewModel : ViewModel
    {
        private string _companyName;
        private string _companyCode;
        private string _companyDescription;
        private bool _isDetailLayoutVisible = true;

        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                _companyName = value;
                OnPropertyChanged(nameof(CompanyName));
            }
        }

        public string CompanyCode
        {
            get { return _companyCode; }
            set
            {
                _companyCode = value;
                OnPropertyChanged(nameof(CompanyCode));
            }
        }

        public string CompanyDescription
        {
            get { return _companyDescription; }
            set
            {
                _companyDescription = value;
                OnPropertyChanged(nameof(CompanyDescription));
            }
        }

        /// <summary>
        /// True shows the detail layout; the edit layout is always the opposite.
        /// </summary>
        public bool IsDetailLayoutVisible
        {
            get { return _isDetailLayoutVisible; }
            set
            {
                _isDetailLayoutVisible = value;
                OnPropertyChanged(nameof(IsDetailLayoutVisible));
                OnPropertyChanged(nameof(IsEditLayoutVisible));
            }
        }

        public bool IsEditLayoutVisible
        {
            get { return !_isDetailLayoutVisible; }
        }

        /// <summary>
        /// Shows the company in the detail layout. The values replace whatever was typed in the
        /// edit entries, so unsaved edits are dropped.
        /// </summary>
        public void setCompanyDetails(CompanyDetails companyDetails)
        {
            CompanyName = companyDetails?.name;
            CompanyCode = companyDetails?.code;
            CompanyDescription = companyDetails?.description;
            IsDetailLayoutVisible = true;
        }

        /// <summary>
        /// Switches to the edit layout, its entries starting from the shown values.
        /// </summary>
        public void setEditCompanyLayout()
        {
            IsDetailLayoutVisible = false;
        }
    }
}
