/*
 * Holds the criteria for a guard search: company, department and Agp IDs as integers, and
 * cardholder number, name and card number as strings. It only stores these values and applies none
 * of them, so any field left unset stays 0 or null.
 */
namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    public class SearchGuardDM
    {
        #region var
        private int _guardCmpId;
        private int _guardDepId;
        private int _guardAgpId;
        /// <summary>
        /// Cardholder and card numbers are kept as strings, so leading zeros and non-digit
        /// characters survive exactly as given.
        /// </summary>
        private string _guardCardholderNo;
        private string _guardName;
        private string _guardCardNumber;
        #endregion

        #region properties
        public int GuardCmpId
        {
            get { return _guardCmpId; }
            set { _guardCmpId = value; }
        }

        public int GuardDepId
        {
            get { return _guardDepId; }
            set { _guardDepId = value; }
        }

        public int GuardAgpId
        {
            get { return _guardAgpId; }
            set { _guardAgpId = value; }
        }

        public string GuardCardholderNo
        {
            get { return _guardCardholderNo; }
            set { _guardCardholderNo = value; }
        }

        public string GuardName
        {
            get { return _guardName; }
            set { _guardName = value; }
        }

        public string GuardCardNumber
        {
            get { return _guardCardNumber; }
            set { _guardCardNumber = value; }
        }
        #endregion
    }
}
