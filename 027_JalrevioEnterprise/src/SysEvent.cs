/*
 * Translates raw device event values into four-letter event codes and classifies those codes. Each
 * ConvertEventCode overload first picks one of three device-type groups, then looks the event key
 * up in that group's table. An unknown device type or key leaves the result as the empty string.
 * The three-argument overload builds the key by joining event number and status, while the
 * two-argument overload takes an already combined key. Both overloads hold the same tables, so a
 * mapping change must be made in both. EventDictionary then marks every code 'R' or 'I'.
 */
using System;
using System.Collections.Generic;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise
{
    /// <summary>
    /// Holds no fields and needs no setup before its methods are called.
    /// </summary>
    public static class SysEvent
    {
        /// <summary>
        /// The key is EventNo + EventStatus, so "2" and "7" give "27". String switch matching is
        /// ordinal and case-sensitive, so "2A" does not match "2a". A null EventNo or EventStatus
        /// is treated as empty in the join, and a null DevType matches no case, which returns "".
        /// </summary>
        public static string ConvertEventCode(string DevType, string EventNo, string EventStatus)
        {
            // The empty string is the no-match result; unknown input never throws here.
            string EvntCode = "";

            switch (DevType)
            {
                // Group 1 uses its own numbering: "27" gives ADRS and "28" gives AARM. The
                // lower-case "2a", "a0" and "a1" keys exist only in this group.
                case "C34":
                case "C51":
                    switch (EventNo + EventStatus)
                    {
                        case "20": EvntCode = "EAGR"; break;
                        case "21": EvntCode = "AAND"; break;
                        case "22": EvntCode = "AITS"; break;
                        case "23": EvntCode = "AAPI"; break;
                        case "24": EvntCode = "AAPO"; break;
                        case "25": EvntCode = "APER"; break;
                        case "26": EvntCode = "AADE"; break;
                        case "27": EvntCode = "ADRS"; break;
                        case "28": EvntCode = "AARM"; break;
                        case "29": EvntCode = "ADAR"; break;
                        // Event number "9" appears only in this group: "91", "92" and "99" map to
                        // ETMM, ETMV and ATMT, which groups 2 and 3 reach through "2=", "2>" and
                        // "2?".
                        case "91": EvntCode = "ETMM"; break;
                        case "92": EvntCode = "ETMV"; break;
                        case "99": EvntCode = "ATMT"; break;
                        case "2a": EvntCode = "EDUM"; break;
                        case "60": EvntCode = "AODO"; break;
                        case "61": EvntCode = "AODC"; break;
                        case "70": EvntCode = "AFDO"; break;
                        case "71": EvntCode = "AFDC"; break;
                        case "80": EvntCode = "AISO"; break;
                        case "81": EvntCode = "AISR"; break;
                        case "a0": EvntCode = "ASSO"; break;
                        case "a1": EvntCode = "ASSR"; break;
                    }
                    break;
                // Group 2 shifts the same codes: "27" gives ABER, "28" gives ADRS, and AARM onward
                // use "2:" through "2?". For example, DevType "C04" with "2" and "7" returns ABER,
                // while "C34" with the same values returns ADRS.
                case "C04":
                case "CN1":
                case "CN2":
                case "C06":
                case "C54":
                case "C15":
                case "C37":
                case "C29":
                    switch (EventNo + EventStatus)
                    {
                        case "20": EvntCode = "EAGR"; break;
                        case "21": EvntCode = "AAND"; break;
                        case "22": EvntCode = "AITS"; break;
                        case "23": EvntCode = "AAPI"; break;
                        case "24": EvntCode = "AAPO"; break;
                        case "25": EvntCode = "APER"; break;
                        case "26": EvntCode = "AADE"; break;
                        case "27": EvntCode = "ABER"; break;
                        case "28": EvntCode = "ADRS"; break;
                        case "2:": EvntCode = "AARM"; break;
                        case "2;": EvntCode = "ADAR"; break;
                        case "2=": EvntCode = "ETMM"; break;
                        case "2>": EvntCode = "ETMV"; break;
                        case "2?": EvntCode = "ATMT"; break;
                        case "29": EvntCode = "ALOC"; break;
                        case "2<": EvntCode = "AARD"; break;
                        case "2m": EvntCode = "ASTM"; break;
                        case "30": EvntCode = "AODO"; break;
                        case "31": EvntCode = "AODC"; break;
                        case "50": EvntCode = "AFDO"; break;
                        case "51": EvntCode = "AFDC"; break;
                        case "40": EvntCode = "AISO"; break;
                        case "41": EvntCode = "AISR"; break;
                        case "42": EvntCode = "AIDC"; break;
                        case "60": EvntCode = "ASMO"; break;
                    }
                    break;
                // Group 3 shares group 2's keys, but it checks EventNo first.
                case "CN4":
                case "CN5":
                case "CN3":
                case "CN6":
                case "C10":
                case "C11":

                    // The check is on EventNo alone, so "7" with status "0" or "1" returns ASMO
                    // without reaching the table below.
                    if (EventNo == "7")
                    {
                        EvntCode = "ASMO";
                    }
                    else
                    {
                        // Reached for every other EventNo. This table matches group 2's, except
                        // that "60" returns ASTM rather than ASMO.
                        switch (EventNo + EventStatus)
                        {
                            case "20": EvntCode = "EAGR"; break;
                            case "21": EvntCode = "AAND"; break;
                            case "22": EvntCode = "AITS"; break;
                            case "23": EvntCode = "AAPI"; break;
                            case "24": EvntCode = "AAPO"; break;
                            case "25": EvntCode = "APER"; break;
                            case "26": EvntCode = "AADE"; break;
                            case "27": EvntCode = "ABER"; break;
                            case "28": EvntCode = "ADRS"; break;
                            case "30": EvntCode = "AODO"; break;
                            case "31": EvntCode = "AODC"; break;
                            case "50": EvntCode = "AFDO"; break;
                            case "51": EvntCode = "AFDC"; break;
                            case "40": EvntCode = "AISO"; break;
                            case "41": EvntCode = "AISR"; break;
                            case "29": EvntCode = "ALOC"; break;
                            case "2:": EvntCode = "AARM"; break;
                            case "2;": EvntCode = "ADAR"; break;
                            case "2<": EvntCode = "AARD"; break;
                            case "2=": EvntCode = "ETMM"; break;
                            case "2>": EvntCode = "ETMV"; break;
                            case "2?": EvntCode = "ATMT"; break;
                            case "2m": EvntCode = "ASTM"; break;
                            case "42": EvntCode = "AIDC"; break;
                            case "60": EvntCode = "ASTM"; break;

                        }
                    }
                    break;
            }

            // Only codes from these tables can come back, and each non-empty result is a key of
            // EventDictionary.
            return EvntCode;
        }

        /// <summary>
        /// Same mapping as the three-argument overload, but EventStatus already holds the combined
        /// key, such as "27" rather than "2" and "7" apart. An unmatched device type or key returns
        /// "".
        /// </summary>
        public static string ConvertEventCode(string DevType, string EventStatus)
        {
            string EvntCode = "";

            switch (DevType)
            {
                case "C34":
                case "C51":
                    switch (EventStatus)
                    {
                        case "20": EvntCode = "EAGR"; break;
                        case "21": EvntCode = "AAND"; break;
                        case "22": EvntCode = "AITS"; break;
                        case "23": EvntCode = "AAPI"; break;
                        case "24": EvntCode = "AAPO"; break;
                        case "25": EvntCode = "APER"; break;
                        case "26": EvntCode = "AADE"; break;
                        case "27": EvntCode = "ADRS"; break;
                        case "28": EvntCode = "AARM"; break;
                        case "29": EvntCode = "ADAR"; break;
                        case "91": EvntCode = "ETMM"; break;
                        case "92": EvntCode = "ETMV"; break;
                        case "99": EvntCode = "ATMT"; break;
                        case "2a": EvntCode = "EDUM"; break;
                        case "60": EvntCode = "AODO"; break;
                        case "61": EvntCode = "AODC"; break;
                        case "70": EvntCode = "AFDO"; break;
                        case "71": EvntCode = "AFDC"; break;
                        case "80": EvntCode = "AISO"; break;
                        case "81": EvntCode = "AISR"; break;
                        case "a0": EvntCode = "ASSO"; break;
                        case "a1": EvntCode = "ASSR"; break;
                    }
                    break;
                case "C04":
                case "CN1":
                case "CN2":
                case "C06":
                case "C54":
                case "C15":
                case "C37":
                case "C29":
                    switch (EventStatus)
                    {
                        case "20": EvntCode = "EAGR"; break;
                        case "21": EvntCode = "AAND"; break;
                        case "22": EvntCode = "AITS"; break;
                        case "23": EvntCode = "AAPI"; break;
                        case "24": EvntCode = "AAPO"; break;
                        case "25": EvntCode = "APER"; break;
                        case "26": EvntCode = "AADE"; break;
                        case "27": EvntCode = "ABER"; break;
                        case "28": EvntCode = "ADRS"; break;
                        case "2:": EvntCode = "AARM"; break;
                        case "2;": EvntCode = "ADAR"; break;
                        case "2=": EvntCode = "ETMM"; break;
                        case "2>": EvntCode = "ETMV"; break;
                        case "2?": EvntCode = "ATMT"; break;
                        case "29": EvntCode = "ALOC"; break;
                        case "2<": EvntCode = "AARD"; break;
                        case "2m": EvntCode = "ASTM"; break;
                        case "30": EvntCode = "AODO"; break;
                        case "31": EvntCode = "AODC"; break;
                        case "50": EvntCode = "AFDO"; break;
                        case "51": EvntCode = "AFDC"; break;
                        case "40": EvntCode = "AISO"; break;
                        case "41": EvntCode = "AISR"; break;
                        case "42": EvntCode = "AIDC"; break;
                        case "60": EvntCode = "ASMO"; break;
                    }
                    break;
                case "CN4":
                case "CN5":
                case "CN3":
                case "CN6":
                case "C10":
                case "C11":
                    // Instead of a separate EventNo, this group compares
                    // Func.GetSubstring(EventStatus, 0, 1) with "7" before using the table.
                    if (Func.GetSubstring(EventStatus, 0, 1) == "7")
                    {
                        EvntCode = "ASMO";
                    }
                    else
                    {
                        // Same table as group 3 of the three-argument overload, so edit both
                        // together.
                        switch (EventStatus)
                        {
                            case "20": EvntCode = "EAGR"; break;
                            case "21": EvntCode = "AAND"; break;
                            case "22": EvntCode = "AITS"; break;
                            case "23": EvntCode = "AAPI"; break;
                            case "24": EvntCode = "AAPO"; break;
                            case "25": EvntCode = "APER"; break;
                            case "26": EvntCode = "AADE"; break;
                            case "27": EvntCode = "ABER"; break;
                            case "28": EvntCode = "ADRS"; break;
                            case "30": EvntCode = "AODO"; break;
                            case "31": EvntCode = "AODC"; break;
                            case "50": EvntCode = "AFDO"; break;
                            case "51": EvntCode = "AFDC"; break;
                            case "40": EvntCode = "AISO"; break;
                            case "41": EvntCode = "AISR"; break;
                            case "29": EvntCode = "ALOC"; break;
                            case "2:": EvntCode = "AARM"; break;
                            case "2;": EvntCode = "ADAR"; break;
                            case "2<": EvntCode = "AARD"; break;
                            case "2=": EvntCode = "ETMM"; break;
                            case "2>": EvntCode = "ETMV"; break;
                            case "2?": EvntCode = "ATMT"; break;
                            case "2m": EvntCode = "ASTM"; break;
                            case "42": EvntCode = "AIDC"; break;
                            case "60": EvntCode = "ASTM"; break;
                        }
                    }
                    break;
            }

            return EvntCode;
        }

        /// <summary>
        /// Builds a new dictionary on each call, so a caller's changes do not reach later calls.
        /// Add throws on a duplicate key, so each code must appear once. All 28 codes that
        /// ConvertEventCode can return are present: 10 are marked 'I' and 18 are marked 'R'. The
        /// empty no-match result is not a key, so indexing with it throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, char> EventDictionary()
        {
            Dictionary<string, char> sysEvent = new Dictionary<string, char>();
            sysEvent.Add("EAGR", 'R');
            sysEvent.Add("AAND", 'R');
            sysEvent.Add("AITS", 'R');
            sysEvent.Add("AAPI", 'R');
            sysEvent.Add("AAPO", 'R');
            sysEvent.Add("APER", 'R');
            sysEvent.Add("AADE", 'R');
            // ABER, like ALOC, AARD, ASTM, AIDC and ASMO, comes only from device groups 2 and 3.
            // EDUM, ASSO and ASSR come only from group 1.
            sysEvent.Add("ABER", 'R');
            sysEvent.Add("ADRS", 'R');
            sysEvent.Add("AARM", 'R');
            sysEvent.Add("ADAR", 'R');
            // The 'I' entries are AODO through AISR here, plus ASSO, ASSR, AIDC and ASMO below;
            // every other code is 'R'.
            sysEvent.Add("AODO", 'I');
            sysEvent.Add("AODC", 'I');
            sysEvent.Add("AFDO", 'I');
            sysEvent.Add("AFDC", 'I');
            sysEvent.Add("AISO", 'I');
            sysEvent.Add("AISR", 'I');
            sysEvent.Add("ETMM", 'R');
            sysEvent.Add("ETMV", 'R');
            sysEvent.Add("ATMT", 'R');
            sysEvent.Add("EDUM", 'R');
            sysEvent.Add("ASSO", 'I');
            sysEvent.Add("ASSR", 'I');
            sysEvent.Add("ALOC", 'R');
            sysEvent.Add("AARD", 'R');
            sysEvent.Add("ASTM", 'R');
            sysEvent.Add("AIDC", 'I');
            sysEvent.Add("ASMO", 'I');

            return sysEvent;
        }
    }
}
