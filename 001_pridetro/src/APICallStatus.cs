/*
 * Carries the outcome of an API call: a success flag, a flag for a failed attendance fetch, and a
 * message text.
 */
namespace pridetro
{
    public class APICallStatus
    {
        public static readonly string ATTENDANCE_FAILED_MESSAGE = "An error occured while fetching attendance details. Rest of the details were obtained";
        bool _isSuccessful;
        bool _didAttendanceCallFail;
        string _message;


        public bool IsSuccessful
        {
            get { return _isSuccessful; }
            set
            { 
                _isSuccessful = value;
            }
        }

        /// <summary>
        /// Assigning this property, true or false, also overwrites Message with
        /// ATTENDANCE_FAILED_MESSAGE, so set Message afterwards if another text is needed.
        /// </summary>
        public bool DidAttendanceCallFail
        {
            get { return _didAttendanceCallFail; }
            set
            {
                _didAttendanceCallFail = value;
                _message = APICallStatus.ATTENDANCE_FAILED_MESSAGE;
            }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
