using System;
using Xamarin.Forms;

namespace pridetro
{
    public class EnrollWorkerViewModel : ViewModel
    {
        /// <summary>
        /// When set, the enrollment screen is being used to edit an existing worker.
        /// </summary>
        public bool IsFromEditWorker { get; set; }

        private string tagID = string.Empty;

        /// <summary>
        /// TagID which is passed to ScannedView
        /// </summary>
        /// <value>TagID got while scanning or searching.</value>
        public string TagID
        {
            get => tagID;
            set
            {
                tagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        /// <summary>
        /// HintText for the Search Fields.
        /// </summary>
        /// <value>The search place holder value.</value>
        public string SearchPlaceHolder
        {
            get => _searchPlaceHolder;
            set
            {
                // Null or empty values are ignored, so the placeholder never goes blank and keeps
                // its previous text.
                if (!String.IsNullOrEmpty(value))
                {
                    _searchPlaceHolder = value;
                    OnPropertyChanged(nameof(SearchPlaceHolder));
                }
            }
        }
        private string _searchPlaceHolder = UIConstants.searchBarPlaceHolderTagID;
    }
}
