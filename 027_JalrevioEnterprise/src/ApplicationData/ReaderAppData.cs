using System;
using System.Collections.Generic;
using System.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// Represents a temporary storage for readers.
    /// </summary>
    public sealed class ReaderAppData : IDbSynchronizable
    {
        /// <summary>
        /// Because these are inner joins, a reader with no door, building or floor row is absent
        /// from the cache.
        /// </summary>
        private const String _selReaderData =
        @"
SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX,
RDR.READERID IDX, RDR.READERNAME NAME,
BLF.BLFID BLFID, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME, 
DOR.DOORID DORID, DOR.DOORNAME DORNAME 
FROM T_SYS_DEVICE DEV
INNER JOIN T_SYS_DEVICE_DR DOR
ON DEV.DEVICEIDX = DOR.DEVICEIDX
INNER JOIN T_SYS_DEVICE_DR_RD RDR
ON DOR.DEVICEIDX = RDR.DEVICEIDX AND DOR.DOORID = RDR.DOORID
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON DOR.BLFID = BLF.BLFID 
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID = BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID = FLR.FLRID
";

        private Dictionary<String, EquipmentAppData> _readerData = new Dictionary<String, EquipmentAppData>();

        private DateTime _modifiedTime;

        /// <summary>
        /// Gets the data associated with the specified reader.
        /// </summary>
        /// <param name="siteId">The site identifier for the specified reader.</param>
        /// <param name="loopId">The loop identifier for the specified reader.</param>
        /// <param name="deviceId">The device identifier for the specified reader.</param>
        /// <param name="readerNumber">The reader number for the specified reader.</param>
        /// <returns>The data associated with the speicifed reader.</returns>
        public EquipmentAppData GetValue(Int32 siteId, Int32 loopId, Int32 deviceId, Int32 readerNumber)
        {
            EquipmentAppData readerInfo;
            // The key has the form site_loop_device_reader, for example "1_2_3_4". It must match
            // the format built in ReSync.
            String readerKey = String.Format("{0}_{1}_{2}_{3}", siteId, loopId, deviceId, readerNumber);

            if (!_readerData.TryGetValue(readerKey, out readerInfo))
            {
                // An unknown reader yields the default value of EquipmentAppData.
                readerInfo = default(EquipmentAppData);
            }

            return readerInfo;
        }

        #region Implements IDbSynchronizable

        /// <summary>
        /// Reads the up to date record from DB and refreshes the data cache.
        /// </summary>
        /// <param name="modifiedTime">the last modified time.</param>
        public void ReSync(DateTime modifiedTime)
        {
            using (IDataReader reader = SysVariable.QueryHelper.ExecuteReader(_selReaderData))
            {
                // The data is built fresh and then swapped. A duplicate key throws before the
                // swap, so the old data and ModifiedTime stay, and the next tick retries.
                Dictionary<String, EquipmentAppData> readerData = new Dictionary<String, EquipmentAppData>();

                while (reader.Read())
                {
                    // Column 3 (DEVIDX) is not part of the key. Column 5 (the name) must not be
                    // null, or GetString throws.
                    readerData.Add(
                        String.Format(
                            "{0}_{1}_{2}_{3}",
                            Convert.ToString(reader.GetValue(0)),
                            Convert.ToString(reader.GetValue(1)),
                            Convert.ToString(reader.GetValue(2)),
                            Convert.ToString(reader.GetValue(4))
                            ),
                        new EquipmentAppData(
                            'R',
                            reader.GetString(5),
                            reader.IsDBNull(7)?String.Empty:reader.GetString(7),
                            reader.IsDBNull(9)?String.Empty:reader.GetString(9))
                        );
                }

                _readerData = readerData;
                _modifiedTime = modifiedTime;
            }
        }

        /// <summary>
        /// Gets the key to be matched for the last updated time.
        /// </summary>
        public String Key
        {
            get { return "RDR"; }
        }

        /// <summary>
        /// Gets or sets the time stamp for the last updated time.
        /// </summary>
        public DateTime ModifiedTime
        {
            get { return _modifiedTime; }
            set { _modifiedTime = value; }
        }

        #endregion Implements IDbSynchronizable
    }
}
