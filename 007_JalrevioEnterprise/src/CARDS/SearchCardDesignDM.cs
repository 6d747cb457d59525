/*
 * Holds one card design search row or filter: design and company ids, company and design names,
 * user type, description, and card type, size and sides. Every property is a plain get/set with no
 * checks.
 */
using System.Data.SqlClient;


namespace Jalrevio.Enterprise.CARDS
{
    public class SearchCardDesignDM
    {
        private string _companyName;
        private string _cardDesignName;
        private string _cardUserType;
        private string _description;
        private string _cardType;
        /// <summary>
        /// Card size and sides are held as strings, so values such as "2" are text and are not
        /// checked or converted here.
        /// </summary>
        private string _cardSize;
        private string _cardSides;        
        /// <summary>
        /// The two ids are integers that default to 0 when they are not set. Each is a plain value
        /// with no link to the name fields.
        /// </summary>
        private int _designID;
        private int _companyID;


        /// <summary>
        /// Leaves every string null and both ids at 0.
        /// </summary>
        public SearchCardDesignDM()
        {}

        public int DesignID
        {
            get { return _designID; }
            set { _designID = value; }
        }

        public int CompanyID
        {
            get { return _companyID; }
            set { _companyID = value; }
        }

        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        public string CardDesignName
        {
            get { return _cardDesignName; }
            set { _cardDesignName = value; }
        }

        public string CardUserType
        {
            get { return _cardUserType; }
            set { _cardUserType = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string CardType
        {
            get { return _cardType; }
            set { _cardType = value; }
        }

        public string CardSize
        {
            get { return _cardSize; }
            set { _cardSize = value; }
        }

        public string CardSides
        {
            get { return _cardSides; }
            set { _cardSides = value; }
        }        
    }
}
