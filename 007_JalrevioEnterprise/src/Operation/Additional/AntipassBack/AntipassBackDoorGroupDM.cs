/*
 * Holds an anti-passback door group's identifier, name and description as settable properties.
 * UpdateAPBDoorGroupID changes the identifier only when it is given a nonzero value, while the
 * plain setter accepts anything.
 */
namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
    public class AntipassBackDoorGroupDM
    {
        #region Start - Properties

        private int _APBDoorGroupID;
        private string _APBDoorGroupName;
        private string _Description;

        #endregion Start - Properties

        #region Start - Class Body

        public int APBDoorGroupID
        {
            get
            {
                return _APBDoorGroupID;
            }

            set
            {
                _APBDoorGroupID = value;
            }
        }

        public string APBDoorGroupName
        {
            get
            {
                return _APBDoorGroupName;
            }

            set
            {
                _APBDoorGroupName = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
            }
        }

        /// <summary>
        /// With the identifier at 4, passing 0 keeps 4, and passing 9 or -1 replaces it.
        /// </summary>
        public void UpdateAPBDoorGroupID(int APBDoorGroupID)
        {
            if (APBDoorGroupID != 0)
            {
                _APBDoorGroupID = APBDoorGroupID;
            }
        }

        #endregion
    }
}
