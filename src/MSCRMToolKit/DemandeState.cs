/*
 * Holds a state code and a status code as two integers, read and written through properties that
 * store any value with no checks.
 */
namespace MSCRMToolKit
{
    public class DemandeState
    {
        private int stateCode;

        private int statusCode;

        public int StateCode
        {
            get
            {
                return this.stateCode;
            }
            set
            {
                this.stateCode = value;
            }
        }

        public int StatusCode
        {
            get
            {
                return this.statusCode;
            }
            set
            {
                this.statusCode = value;
            }
        }

        /// <summary>
        /// Both codes start at zero until a caller sets them.
        /// </summary>
        public DemandeState()
        {
        }
    }
}
