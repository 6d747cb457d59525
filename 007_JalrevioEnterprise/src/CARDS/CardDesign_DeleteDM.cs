/*
 * Carries the id of one design to delete, plus a list of more instances of this same type, so one
 * object can hold several delete entries.
 */
using System.Collections.Generic;
using System.Data.SqlClient;


namespace Jalrevio.Enterprise.CARDS
{
    public class CardDesign_DeleteDM
    {
        /// <summary>
        /// The constructor does not create this list, so it stays null until DeleteList is set.
        /// </summary>
        private List<CardDesign_DeleteDM> _deleteList;
        private int _designID;

        public CardDesign_DeleteDM()
        { }

        public List<CardDesign_DeleteDM> DeleteList
        {
            get { return _deleteList; }
            set { _deleteList = value; }
        }

        public int DesignID
        {
            get { return _designID; }
            set { _designID = value; }
        }        
        
    }
}
