/*
 * Holds a read-only company id and card number, both fixed by the constructor. It has no setters.
 */
using System;
using System.Data.SqlClient;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.CARDS
{
    public class SearchFastCardDesignDM
    {
        readonly int _CompanyID;
        readonly string _CardNo;


        public SearchFastCardDesignDM(int CompanyID, string CardNo)
        {
            _CompanyID = CompanyID;
            // The card number is stored after passing through Text.TrimEnd.
            _CardNo = Text.TrimEnd(CardNo);
        }

        public int CompanyID
        {
            get { return _CompanyID; }
        }

        public string CardNo
        {
            get { return _CardNo; }
        }
    }
}
