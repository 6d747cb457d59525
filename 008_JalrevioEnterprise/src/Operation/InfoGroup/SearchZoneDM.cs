/*
 * Carries the criteria that SearchZoneDAL.Search filters zones by, and the keys DeleteFireGroup
 * uses to delete one zone or one member.
 */
using System;

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    /// <summary>
    /// Parameterless construction leaves CompanyID 0 and ZoneName null, which Search reads as no
    /// company filter and a match-all name.
    /// </summary>
    public class SearchZoneDM
    {
        private readonly int _CompanyID;
        private readonly string _ZoneName;

        public SearchZoneDM() { }

        public SearchZoneDM(int CompanyID, string ZoneName)
        {
            this._CompanyID = CompanyID;
            // The name passes through Functions.Text.TrimEnd before it is stored; that result is
            // what Search binds into its LIKE pattern.
            this._ZoneName = Jalrevio.Functions.Text.TrimEnd(ZoneName);
        }

        public int CompanyID
        {
            get { return _CompanyID; }
        }
        public string ZoneName
        {
            get { return _ZoneName; }
        }
    }

    /// <summary>
    /// 자료 설명 : Zone 삭제시 사용
    /// </summary>
    public class DeleteZoneDM
    {
        /// <summary>
        /// All keys are strings. DeleteFireGroup parses ZoneID, DeviceIDX and DeviceID with
        /// int.Parse, so they must hold integer text for the kinds that read them, and for Gubun Z
        /// only ZoneID is read. ZoneName is used only for the log messages.
        /// </summary>
        private string _Gubun;
        private string _ZoneID;
        private string _ZoneName;
        private string _DeviceIDX;
        private string _DeviceID;

        public DeleteZoneDM() { }
        
        public DeleteZoneDM(string Gubun, string ZoneID, string ZoneName, string DeviceIDX, string DeviceID)
        {
            this._Gubun = Gubun;
            this._ZoneID = ZoneID;
            this._ZoneName = ZoneName;
            this._DeviceIDX = DeviceIDX;
            this._DeviceID = DeviceID;
        }

        public string Gubun { get { return _Gubun; } set { _Gubun = value; } }
        public string ZoneID { get { return _ZoneID; } set { _ZoneID = value; } }
        public string ZoneName { get { return _ZoneName; } set { _ZoneName = value; } }
        public string DeviceIDX { get { return _DeviceIDX; } set { _DeviceIDX = value; } }
        public string DeviceID { get { return _DeviceID; } set { _DeviceID = value; } }
    }
}
