using System;
using System.Collections.Generic;
using System.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// Represents a temporary storage for inputs.
    /// </summary>
    public sealed class InputAppData : IDbSynchronizable
    {
        /// <summary>
        /// The left joins keep inputs that have no linked output or door, with a door ID of 0 and
        /// an empty door name. An input linked to several outputs returns one row per output.
        /// </summary>
        private const String _selInputData =
        @"
SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, 
INP.INPUTNO IDX, INP.INPUTNAME NAME,
BLF.BLFID BLFID, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME,
ISNULL(DOR.DOORID, 0) DORID, ISNULL(DOR.DOORNAME, '') DORNAME
FROM T_SYS_DEVICE DEV
INNER JOIN T_SYS_DEVICE_IN INP
ON DEV.DEVICEIDX=INP.DEVICEIDX
LEFT JOIN T_SYS_DEVICE_IN_OUT INOUT
ON INP.DEVICEIDX=INOUT.DEVICEIDX AND INP.INPUTNO=INOUT.INPUTNO
LEFT JOIN T_SYS_DEVICE_OUT OUT
ON INOUT.DEVICEIDX=OUT.DEVICEIDX AND INOUT.OUTPUTNO=OUT.OUTPUTNO
LEFT JOIN T_SYS_DEVICE_DR DOR
ON OUT.DOORID=DOR.DOORID
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON INP.BLFID=BLF.BLFID 
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
";

        private DateTime _modifiedTime;

        private Dictionary<String, EquipmentAppData> _inputData = new Dictionary<String, EquipmentAppData>();

        /// <summary>
        /// Gets the data associated with the specified input.
        /// </summary>
        /// <param name="siteId">The site identifier for the specified input.</param>
        /// <param name="loopId">The loop identifier for the specified input.</param>
        /// <param name="deviceId">The device identifier for the specified input.</param>
        /// <param name="inputNumber">The input number for the specified input.</param>
        /// <returns>The data associated with the speicifed input.</returns>
        public EquipmentAppData GetValue(Int32 siteId, Int32 loopId, Int32 deviceId, Int32 inputNumber)
        {
            EquipmentAppData inputInfo;
            // The key has the form site_loop_device_input, for example "1_2_3_4". It must match
            // the format built in ReSync.
            String inputKey = String.Format("{0}_{1}_{2}_{3}", siteId, loopId, deviceId, inputNumber);

            if (!_inputData.TryGetValue(inputKey, out inputInfo))
            {
                // An unknown input yields the default value of EquipmentAppData.
                inputInfo = default(EquipmentAppData);
            }

            return inputInfo;
        }

        #region Implements IDbSynchronizable

        /// <summary>
        /// Reads the up to date record from DB and refreshes the data cache.
        /// </summary>
        /// <param name="modifiedTime">the last modified time.</param>
        public void ReSync(DateTime modifiedTime)
        {
            using (IDataReader reader = SysVariable.QueryHelper.ExecuteReader(_selInputData))
            {
                Dictionary<String, EquipmentAppData> inputData = new Dictionary<String, EquipmentAppData>();

                while (reader.Read())
                {
                    String inputKey =
                    String.Format(
                            "{0}_{1}_{2}_{3}",
                            Convert.ToString(reader.GetValue(0)),
                            Convert.ToString(reader.GetValue(1)),
                            Convert.ToString(reader.GetValue(2)),
                            Convert.ToString(reader.GetValue(4))
                            );

                    // Only the first row per key is kept, because an input can appear once for
                    // each linked output.
                    if (!inputData.ContainsKey(inputKey))
                    {
                        inputData.Add(
                            inputKey,
                            new EquipmentAppData(
                                'I',
                                reader.GetString(5),
                                reader.IsDBNull(7)?String.Empty:reader.GetString(7),
                                reader.IsDBNull(9)?String.Empty:reader.GetString(9))
                            );
                    }
                }

                // The swap comes last, so a failed read leaves the previous data and ModifiedTime
                // untouched.
                _inputData = inputData;
                _modifiedTime = modifiedTime;
            }
        }

        /// <summary>
        /// Gets the key to be matched for the last updated time.
        /// </summary>
        public String Key
        {
            get { return "INP"; }
        }

        /// <summary>
        /// Gets the time stamp for the last updated time.
        /// </summary>
        public DateTime ModifiedTime
        {
            // Read-only, so only ReSync changes it.
            get { return _modifiedTime; }
        }

        #endregion Implements IDbSynchronizable
    }
}
