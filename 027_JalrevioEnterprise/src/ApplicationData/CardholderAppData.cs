/*
 * Keeps an in-memory map from card number to cardholder details, loaded from the database and
 * queried by card number. ReSync runs one joined query and builds a fresh dictionary row by row.
 * It swaps that dictionary in, together with the new modified time, only when at least one row was
 * read. GetValue reads whichever dictionary is current at the time of the call. CardholderData is
 * the record each row becomes, and it is also the empty placeholder returned for an unknown card.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Text;

using Jalrevio.Functions;

using Jalrevio.Enterprise.Functions.Data;

namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// 카드홀더의 오브젝트 데이터를 처리하는 클래스.
    /// </summary>
    public sealed class CardholderAppData : IDbSynchronizable
    {
        #region 멤버필드
        
        /// <summary>
        /// Replaced as a whole by ReSync rather than edited in place; GetValue trims its argument
        /// before looking it up here.
        /// </summary>
        private Dictionary<string, CardholderData> _cardholderDataCollection = new Dictionary<string, CardholderData>();
        /// <summary>
        /// Keeps its default DateTime value until a ReSync call reads at least one row.
        /// </summary>
        private DateTime _modifiedTime;
        
        #endregion

        #region 외부 호출 메서드
        
        /// <summary>
        /// Looks up a card number after trimming it. A miss neither throws nor returns null: it
        /// returns a new CardholderData holding only that trimmed number, zero ids and empty
        /// strings. That placeholder is not added to the dictionary, so each miss builds a fresh
        /// object. A null cardNumber throws on Trim.
        /// </summary>
        public CardholderData GetValue(string cardNumber)
        {
            CardholderData cardholderData = null;            
            cardNumber = cardNumber.Trim();
            
            if (!_cardholderDataCollection.TryGetValue(cardNumber, out cardholderData))
            {
                cardholderData = new CardholderData(cardNumber);
            }

            return cardholderData;
        }
        
        #endregion

        #region IDbSynchronizable 멤버

        /// <summary>
        /// Constant key that identifies this data set through IDbSynchronizable.
        /// </summary>
        public string Key
        {
            get { return "EMP"; }
        }

        /// <summary>
        /// Returns the modifiedtime passed to the last ReSync that loaded rows; a ReSync that reads
        /// nothing or fails leaves it unchanged.
        /// </summary>
        public DateTime ModifiedTime
        {
            get { return _modifiedTime; }
        }

        #endregion

        #region DB체크
        /// <summary>
        /// The single placeholder {0} is filled by ReSync with the default language type, which
        /// picks the column read from C_SYS_OPTION_D_LIST for the card type and card mode labels.
        /// The text ends in a WHERE clause so that ReSync can append an AND condition. ISNULL turns
        /// missing joined values into 0 or an empty string; PSNNO and PSNNAME have no ISNULL. PHOTO
        /// is selected as null. Cardholders whose A_OM_RETIRE row has RETTYPE 2 are left out, and
        /// those with no such row count as 0 and stay. Column order must match the indices read in
        /// ReSync.
        /// </summary>
        private const string _selCardholder =@"
            SELECT 
                CARD.PSCCARDNO PSNCARDNO, ISNULL(PSN.PSNID, 0) PSNID, PSN.PSNNO PSNNO, PSN.PSNNAME PSNNAME, null PHOTO, --PHOTO.PSPPHOTO PHOTO,
                ISNULL(CMP.CMPID, 0) CMPID, ISNULL(CMP.CMPNAME, '') CMPNAME,
                ISNULL(DEP.DEPID, 0) DEPID, ISNULL(DEP.DEPNAME, '') DEPNAME,
                ISNULL(TTL.TTLID, 0) TTLID, ISNULL(TTL.TTLNAME, '') TTLNAME,
                ISNULL(POS.POSID, 0) POSID, ISNULL(POS.POSNAME, '') POSNAME,
	            ISNULL( (SELECT {0} FROM C_SYS_OPTION_D_LIST WHERE OPTIONCODED = 'CARDTYPE' AND OPTIONLISTCD = CARD.PSCCARDTYPE), '') CARDTYPE,
	            ISNULL( (SELECT {0} FROM C_SYS_OPTION_D_LIST WHERE OPTIONCODED = 'CARDMODE' AND OPTIONLISTCD = ACCARD.PSCCARDMODE), '') CARDMODE,
	            ISNULL(ACPSN.PSNJUMIN, '') JUMIN, ISNULL(ACPSN.PSNNATIONALITY, '') NATIONALITY,
	            ISNULL(ACPSN.PSNPLATENUMBER, '') PLATENUMBER, ISNULL(ACPSN.PSNDRIVERLICENSE, '') DRIVERLICENSE,
	            ISNULL(ACPSN.PSNVEHICLETYPE, '') VEHICLETYPE,
                ISNULL(PSN.PSNEMAIL, '') PSNEMAIL,
	            ISNULL(PSN.PSNPHONEMOBILE, '') PSNPHONEMOBILE,
	            ISNULL(PSN.PSNPHONEHOME, '') PSNPHONEHOME,
                ISNULL(ACPSN.PSNPHONEOFFICE, '') PSNPHONEOFFICE
            FROM C_PSN_CARDHOLDER PSN
            INNER JOIN C_PSN_CARDHOLDER_CARD CARD
                ON PSN.PSNID = CARD.PSNID
            LEFT JOIN C_PSN_CARDHOLDER_PHOTO PHOTO
                ON PSN.PSNID = PHOTO.PSNID AND PHOTO.PHOTOTYPE = 'PICPSN'
            LEFT JOIN C_PSN_COMPANY CMP
                ON PSN.CMPID = CMP.CMPID
            LEFT JOIN C_PSN_DEPARTMENT DEP
                ON PSN.DEPID = DEP.DEPID
            LEFT JOIN C_PSN_POSITION POS
                ON PSN.POSID = POS.POSID
            LEFT JOIN C_PSN_TITLE TTL
                ON PSN.TTLID = TTL.TTLID
            LEFT JOIN AC_PSN_CARDHOLDER	ACPSN
	            ON PSN.PSNID = ACPSN.PSNID
            LEFT JOIN AC_PSN_CARDHOLDER_CARD ACCARD
	            ON PSN.PSNID = ACCARD.PSNID
            LEFT OUTER JOIN A_OM_RETIRE RET 
                ON PSN.PSNID = RET.PSNID
            WHERE ISNULL(RET.RETTYPE, 0) != 2
";
        #endregion

        #region IDbSynchronizable 멤버
        /// <summary>
        /// Reloads every cardholder into a new dictionary and publishes it only if at least one row
        /// arrived. An empty result, or an error outside the per-row handler, keeps the previous
        /// data and time. A row that fails is skipped and reading continues, while a failing query
        /// ends the call quietly. The reader is disposed in finally either way.
        /// </summary>
        public void ReSync(DateTime modifiedtime)
        {
            //(후)DB에서 데이터를 가져온다.            
            Dictionary<string, CardholderData> cardholderDataCollection = new Dictionary<string, CardholderData>();

            IDataReader reader = null;

            try
            {
                StringBuilder commandTextBuilder = new StringBuilder(string.Format(_selCardholder, SysVariable.Localizer.DefaultLanguageType));

                // A nonzero CompanyId limits the rows to that company, and zero loads every
                // company; for example, CompanyId 7 appends " AND CMP.CMPID=7".
                if (SysEnv.Application.CompanyId != 0)
                {
                    commandTextBuilder.AppendFormat(" AND CMP.CMPID={0}", SysEnv.Application.CompanyId);
                }

                reader = SysVariable.QueryHelper.ExecuteReader(commandTextBuilder.ToString());

                while (reader.Read())
                {
                    try
                    {
                        // The card number is both the key and the first field. Dictionary.Add
                        // throws on a repeated card number, so after the empty catch only the
                        // first row for each card number is kept. A row whose values fail to
                        // convert is dropped the same way.
                        cardholderDataCollection.Add(reader.GetString(0), new CardholderData(
                        reader.GetString(0), //CardNumber         
                        System.Convert.ToInt32(reader.GetValue(1)), //EmpId                 
                        reader.GetString(2), //PSNNO      
                        reader.GetString(3), //PSNNAME      
                        (Image)Functions.Data.Convert.BytesToBitmap(reader.GetValue(4)), //PHOTO                  
                        System.Convert.ToInt32(reader.GetValue(5)), //CMPID           
                        reader.GetString(6), //CMPNAME    
                        System.Convert.ToInt32(reader.GetValue(7)), //DEPID           
                        reader.GetString(8), //DEPNAME       
                        System.Convert.ToInt32(reader.GetValue(9)), //TTLID            
                        reader.GetString(10), //TTLNAME     
                        System.Convert.ToInt32(reader.GetValue(11)), //POSID           
                        reader.GetString(12), //POSNAME
                        
                        reader.GetString(13), //CARDTYPE
                        reader.GetString(14), //CARDMODE
                        reader.GetString(15), //JUMIN
                        reader.GetString(16), //NATIONALITY
                        reader.GetString(17), //PLATENUMBER
                        reader.GetString(18), //DRIVERLICENSE
                        reader.GetString(19), //VEHICLETYPE
                        reader.GetString(20), //EMAIL
                        reader.GetString(21), //PHONEMOBILE
                        reader.GetString(22), //PHONEHOME
                        reader.GetString(23) //PHONECMP
                        ));

                    }
                    catch { }
                }

                // Assigned once reading is done, so readers never see the dictionary while it is
                // being filled.
                if (cardholderDataCollection.Count > 0)
                {
                    _cardholderDataCollection = cardholderDataCollection;
                    _modifiedTime = modifiedtime;
                }
            }
            catch { }
            finally
            {
                if(reader != null)
                {
                    reader.Dispose();
                    reader = null;
                }
            }
        }
        #endregion
    }
    #region CardholderData
    /// <summary>
    /// 사원의 기본속성
    /// </summary>
    public class CardholderData
    {
        #region 멤버필드

        /// <summary>
        /// Every field is set once in the constructor; only the photo can be changed afterwards,
        /// through its setter.
        /// </summary>
        private string _cardNumber;
        private int _cardholderId;
        private string _cardholderNumber;
        private string _cardholderName;
        private Image _cardholderPhoto;
        
        private string _email;
        private string _phoneHome;
        private string _phoneCompany;
        private string _phoneMobile;

        private int _companyId;
        private string _companyName;
        private int _departmentId;
        private string _departmentName;
        private int _titleId;
        private string _titleName;
        private int _positionId;
        private string _positionName;

        private string _cardtype;
        private string _cardmode;

        private string _juminno;
        private string _nationality;
        private string _platenumber;
        private string _driverlicense;
        private string _vehicletype;

        #endregion

        #region Constructor

        //디폴트 생성자

        public CardholderData(string cardNumber)
            : this(
                cardNumber, 0, string.Empty, string.Empty, null, 0, string.Empty, 0, string.Empty, 0, string.Empty, 0
                , string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty
                )
        {
        }

        /// <summary>
        /// 기본생성자
        /// </summary>        
        public CardholderData(string cardNumber, int cardholderId, string cardholderNumber, string cardholderName, Image cardholderPhoto, int companyId, string companyName, int departmentId, string departmentName, int titleId, string titleName,
        int positionId, string positionName, string cardtype, string cardmode, string juminno, string nationality, string platenumber, string driverlicense, string vehicletype, string email, string phonemobile, string phonehome, string phonecmp)
        {
            // The card number, ids, email and phone values are stored as given. Names and the card
            // type, card mode, juminno, nationality, plate, license and vehicle values first pass
            // through Text.TrimEnd.
            this._cardNumber = cardNumber;
            this._cardholderId = cardholderId;
            this._cardholderNumber = cardholderNumber;
            this._cardholderName = Text.TrimEnd(cardholderName);
            this._cardholderPhoto = cardholderPhoto;
            this._companyId = companyId;
            this._companyName = Text.TrimEnd(companyName);
            this._departmentId = departmentId;
            this._departmentName = Text.TrimEnd(departmentName);
            this._titleId = titleId;
            this._titleName = Text.TrimEnd(titleName);
            this._positionId = positionId;
            this._positionName = Text.TrimEnd(positionName);
            // The contact values arrive in the order email, mobile, home, company, which matches
            // query columns 20 to 23 as read in ReSync.
            this._email = email;
            this._phoneMobile = phonemobile;
            this._phoneHome = phonehome;
            this._phoneCompany = phonecmp;
            this._cardtype = Text.TrimEnd(cardtype);
            this._cardmode = Text.TrimEnd(cardmode);
            this._juminno = Text.TrimEnd(juminno);
            this._nationality = Text.TrimEnd(nationality);
            this._platenumber = Text.TrimEnd(platenumber);
            this._driverlicense = Text.TrimEnd(driverlicense);
            this._vehicletype = Text.TrimEnd(vehicletype);

        }

        #endregion

        #region 속성
        public string CardNumber
        {
            get { return this._cardNumber;}
        }
        
        public string CardholderName
        {
            get { return this._cardholderName; }
        }

        public string CardholderNumber
        {
            get { return this._cardholderNumber; }
        }

        /// <summary>
        /// The only settable property, so a photo can be attached after construction; the query in
        /// ReSync supplies null for the photo column.
        /// </summary>
        public Image CardholderPhoto
        {
            get { return this._cardholderPhoto; }
            set { this._cardholderPhoto = value; }
        }
        
        public string Email
        {
            get { return this._email; }
        }

        public string PhoneHome
        {
            get { return this._phoneHome; }
        }

        public string PhoneCompany
        {
            get { return this._phoneCompany; }
        }

        public string PhoneMobile
        {
            get { return this._phoneMobile; }
        }

        public string CompanyName
        {
            get { return this._companyName; }
        }

        public string DepartmentName
        {
            get { return this._departmentName; }
        }

        public string TitleName
        {
            get { return this._titleName; }
        }

        public string PositionName
        {
            get { return this._positionName; }
        }

        public string CardType
        {
            get { return this._cardtype; }
        }

        public string CardMode
        {
            get { return this._cardmode; }
        }

        public string JuminNo
        {
            get { return this._juminno; }
        }

        public string Nationality
        {
            get { return this._nationality; }
        }

        public string PlateNumber
        {
            get { return this._platenumber; }
        }

        public string DriverLicense
        {
            get { return this._driverlicense; }
        }

        public string VehicleType
        {
            get { return this._vehicletype; }
        }	
	    
        #endregion
    }
    #endregion
}
