using System;
using System.Collections.Generic;
using System.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// Represents a temporary storage for outputs.
    /// </summary>
    public sealed class OutputAppData : IDbSynchronizable
    {
        /// <summary>
        /// The left join keeps outputs with no door. An output with no building or floor row is
        /// absent.
        /// </summary>
        private const String _selOutputName =
        @"
SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, 
OUT.OUTPUTNO IDX, OUT.OUTPUTNAME NAME,
BLF.BLFID BLFID, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME,
DOR.DOORID DORID, DOR.DOORNAME DORNAME
FROM T_SYS_DEVICE DEV
INNER JOIN T_SYS_DEVICE_OUT OUT
ON DEV.DEVICEIDX = OUT.DEVICEIDX
LEFT JOIN T_SYS_DEVICE_DR DOR
ON OUT.DOORID=DOR.DOORID
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON OUT.BLFID = BLF.BLFID 
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID = BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID = FLR.FLRID
";

        private DateTime _modifiedTime;

        private Dictionary<String, EquipmentAppData> _outputData = new Dictionary<String, EquipmentAppData>();

        #region Implements IDbSynchronizable

        /// <summary>
        /// Reads the up to date record from DB and refreshes the data cache.
        /// </summary>
        /// <param name="modifiedTime">the last modified time.</param>
        public void ReSync(DateTime modifiedTime)
        {
            using (IDataReader reader = SysVariable.QueryHelper.ExecuteReader(_selOutputName))
            {
                Dictionary<String, EquipmentAppData> outputData = new Dictionary<String, EquipmentAppData>();

                while (reader.Read())
                {
                    // The output number goes through ToInt32 while the other parts use ToString.
                    // Both format the same way, for example "1_2_3_7". A duplicate key throws and
                    // the previous data is kept.
                    outputData.Add(
                        String.Format(
                            "{0}_{1}_{2}_{3}",
                            Convert.ToString(reader.GetValue(0)),
                            Convert.ToString(reader.GetValue(1)),
                            Convert.ToString(reader.GetValue(2)),
                            Convert.ToInt32(reader.GetValue(4))
                            ),
                        new EquipmentAppData(
                            'O',
                            reader.GetString(5),
                            reader.IsDBNull(7)?String.Empty:reader.GetString(7),
                            reader.IsDBNull(9)?String.Empty:reader.GetString(9))
                        );
                }

                _outputData = outputData;
                _modifiedTime = modifiedTime;
            }
        }

        /// <summary>
        /// Gets the data associated with the specified output.
        /// </summary>
        /// <param name="siteId">The site identifier for the specified output.</param>
        /// <param name="loopId">The loop identifier for the specified output.</param>
        /// <param name="deviceId">The device identifier for the specified output.</param>
        /// <param name="outputNumber">The output number for the specified output.</param>
        /// <returns>The data associated with the speicifed output.</returns>
        public EquipmentAppData GetValue(Int32 siteId, Int32 loopId, Int32 deviceId, Int32 outputNumber)
        {
            EquipmentAppData outputInfo;
            // The key must match the format built in ReSync.
            String outputKey = String.Format("{0}_{1}_{2}_{3}", siteId, loopId, deviceId, outputNumber);

            if (!_outputData.TryGetValue(outputKey, out outputInfo))
            {
                // An unknown output yields the default value of EquipmentAppData.
                outputInfo = default(EquipmentAppData);
            }

            return outputInfo;
        }

        /// <summary>
        /// Gets the key to be matched for the last updated time.
        /// </summary>
        public String Key
        {
            get { return "OUT"; }
        }

        /// <summary>
        /// Gets the time stamp for the last updated time.
        /// </summary>
        public DateTime ModifiedTime
        {
            get { return _modifiedTime; }
        }

        #endregion Implements IDbSynchronizable
    }
}
