// Stand-in for the instrument's native driver. It simulates one instrument in memory: a 60 V / 20 A / 1200 W
// programmable DC supply with a built-in electronic load, feeding a resistive load (the "Res" setting, 5 ohm by
// default) or, after BATT:CAP:CLE, a small battery. Any non-zero address reaches it; every call returns 1 on success.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace IT6500
{
    public static class IteVirtualLayerClass
    {
        private const string FsIdn = "SIMULATED,SIM6500C,0,1.20-1.00";
        private const string FsRoots = " *IDN *TRG SYST STAT OUTP VOLT CURR POW RES LOAD PROT TRIG FETC SEQ LIST SOL CARW DCR BATT EXT LINK FILT PRI CV CC ";
        // Battery: 0.02 Ah cell, EMF 3.0 V empty to 4.2 V full, 0.05 ohm internal resistance.
        private const double FfBattAh = 0.02, FfBattR = 0.05;
        private static readonly object FoLock = new object();
        private static readonly Stopwatch FoClock = Stopwatch.StartNew();
        private static readonly Dictionary<string, string> FdicStore = new Dictionary<string, string>();
        // Per header, or per node searched from the last one: "min,max,default" or the keyword answered by default.
        private static readonly Dictionary<string, string> FdicModel = Table("VOLT=0,60,10 CURR=0,20,5 POW=0,1200,1200 "
            + "RES=1,1000,5 RISE=0.001,100,0.1 FALL=0.001,100,0.1 SLOP=0.001,100,0.1 WIDT=0.001,1000,1 DEL=0,60,0 "
            + "STAT=0,1,0 REP=1,65535,1 SEL=1,10,1 IND=1,4,1 NUMB=1,16,1 CAPA=1,100,2 LOAD:STAT:CURR=0,1,0 "
            + "TEST=AMODE ROLE=MASTER PRI=HIGH PRI:TYPE=CV LOAD:SEL=INTERNAL EXT:MON:RANG=10V EXT:PROG:RANG=10V/10K "
            + "EXT:PROG:MODE=VOLTAGE FILT:LEV=LOW SOL:MODE=CURVE CARW:LV12:E11:TEST:MODE=COLD CARW:LV12:E11:PULS:MODE=NORMAL");
        private static readonly Dictionary<string, string> FdicWord = Table("AMOD=AMODE BMOD=BMODE NORM=NORMAL SEVE=SEVERE "
            + "INT=INTERNAL EXT=EXTERNAL VOLT=VOLTAGE RES=RESISTANCE MAST=MASTER SLAV=SLAVE CURV=CURVE");
        private static readonly string[] FarrProt = { "VOLT:PROT", "CURR:PROT", "POW:PROT", "LOAD:CURR:PROT", "LOAD:POW:PROT" };
        private static readonly long[] FarrTrip = { 1L << 33, 1L << 32, 1L << 34, 1L << 47, 1L << 48 };
        private static int FiSeq = 1, FiList = 1, FiRunList = 1, FiMode;
        private static string FsFunc = "LIST", FsRun = "";
        private static double FfLast, FfRunStart, FfRunEnd, FfV, FfI, FfCap, FfSoc = 0.5;
        private static bool FbRun, FbBattery;
        private static long FlTrip;

        public static int IteDC_WriteCmd(int iAddr, string sCmd)
        {
            return Call(iAddr, sCmd, false, null);
        }

        public static int IteDC_ReadCmd(int iAddr, string sQuery, byte[] arrReply)
        {
            return Call(iAddr, sQuery, true, arrReply);
        }

        public static int IteDMM_Fetch(int iAddr, string sWhat, byte[] arrReply)
        {
            return Call(iAddr, "FETC:" + sWhat + "?", true, arrReply);
        }

        public static int ItePow_GetListState(int iAddr, byte[] arrReply)
        {
            return Call(iAddr, "OUTP:LIST?", true, arrReply);
        }

        public static int ItePow_GetOutputState(int iAddr, byte[] arrReply)
        {
            return Call(iAddr, "OUTP?", true, arrReply);
        }

        public static int ItePow_GetStatOperCond(int iAddr, byte[] arrReply)
        {
            return Call(iAddr, "STAT:OPER:COND?", true, arrReply);
        }

        public static int ItePow_GetStatQuesCond(int iAddr, byte[] arrReply)
        {
            return Call(iAddr, "STAT:QUES:COND?", true, arrReply);
        }

        public static int ItePow_LocalMode(int iAddr)
        {
            return Call(iAddr, "SYST:LOC", false, null);
        }

        public static int ItePow_RemoteMode(int iAddr)
        {
            return Call(iAddr, "SYST:REM", false, null);
        }

        public static int ItePow_QueryStatus(int iAddr, long lCmdCode, ref long lStatus)
        {
            byte[] arrReply = new byte[32];
            int iResult = Call(iAddr, "STAT:COND?", true, arrReply);
            if (iResult == 1)
            {
                lStatus = long.Parse(Encoding.ASCII.GetString(arrReply).Trim('\0'));
            }
            return iResult;
        }

        public static int ItePow_SetVoltage(int iAddr, string sChannel, string sValue)
        {
            return Call(iAddr, "VOLT " + sValue, false, null);
        }

        public static int ItePow_SetCurrent(int iAddr, string sChannel, string sValue)
        {
            return Call(iAddr, "CURR " + sValue, false, null);
        }

        public static int ItePow_SetTrigSource(int iAddr, string sChannel, string sSource)
        {
            return Call(iAddr, "TRIG:SOUR " + sSource, false, null);
        }

        public static int ItePow_SetTrigger(int iAddr)
        {
            return Call(iAddr, "*TRG", false, null);
        }

        public static int ItePow_SetOutputState(int iAddr, string sOnOff)
        {
            return Call(iAddr, "OUTP " + sOnOff, false, null);
        }

        public static int ItePow_SetLoadState(int iAddr, string sOnOff)
        {
            return Call(iAddr, "LOAD " + sOnOff, false, null);
        }

        public static int ItePow_SetListState(int iAddr, string sOnOff)
        {
            return Call(iAddr, "OUTP:LIST " + sOnOff, false, null);
        }

        public static int ItePow_SetListMode(int iAddr, string sMode)
        {
            return Call(iAddr, "LIST:MODE " + sMode, false, null);
        }

        public static int ItePow_SetListRepeat(int iAddr, string sCount)
        {
            return Call(iAddr, "LIST:REP " + sCount, false, null);
        }

        public static int ItePow_SetListStep(int iAddr, string sCount)
        {
            return Call(iAddr, "LIST:STEP " + sCount, false, null);
        }

        public static int ItePow_SetListRecall(int iAddr, string sList)
        {
            return Call(iAddr, "LIST:REC " + sList, false, null);
        }

        public static int ItePow_SetListSave(int iAddr, string sList)
        {
            return Call(iAddr, "LIST:SAV " + sList, false, null);
        }

        public static int ItePow_SetListEdit(int iAddr, string sList)
        {
            return Call(iAddr, "LIST:EDIT " + sList, false, null);
        }

        public static int ItePow_SetListPow(int iAddr, string sValue)
        {
            return Call(iAddr, "LIST:POW " + sValue, false, null);
        }

        public static int ItePow_SetListLinkSequence(int iAddr, string sValue)
        {
            return Call(iAddr, "LIST:LINK " + sValue, false, null);
        }

        public static int ItePow_SetListSequenceRepeat(int iAddr, string sSeqAndCount)
        {
            return Call(iAddr, "LIST:SEQ:REP " + sSeqAndCount, false, null);
        }

        public static int ItePow_SetSeqEdit(int iAddr, string sSeq)
        {
            return Call(iAddr, "SEQ:EDIT " + sSeq, false, null);
        }

        // The active steps come as a mask, bit i for step i + 1; the sequence runs that many steps.
        public static int ItePow_SetSeqStepAct(int iAddr, string sMask)
        {
            int iSteps = 0;
            long lMask;
            for (long.TryParse(sMask, out lMask); lMask > 0; lMask >>= 1)
            {
                iSteps += (int)(lMask & 1);
            }
            return Call(iAddr, "SEQ:STEP:COUN " + iSteps, false, null);
        }

        public static int ItePow_SetSeqVolt(int iAddr, string sStep, string sValue)
        {
            return Call(iAddr, "SEQ:VOLT " + sStep + "," + sValue, false, null);
        }

        public static int ItePow_SetSeqCurr(int iAddr, string sStep, string sValue)
        {
            return Call(iAddr, "SEQ:CURR " + sStep + "," + sValue, false, null);
        }

        public static int ItePow_SetSeqSlew(int iAddr, string sStep, string sValue)
        {
            return Call(iAddr, "SEQ:SLOP " + sStep + "," + sValue, false, null);
        }

        public static int ItePow_SetSeqWidth(int iAddr, string sStep, string sValue)
        {
            return Call(iAddr, "SEQ:WIDT " + sStep + "," + sValue, false, null);
        }

        public static int ItePow_SequenceSave(int iAddr)
        {
            return Call(iAddr, "SEQ:SAV", false, null);
        }

        public static int VtSURead(int iAddr, string sQuery, ref float fValue)
        {
            return ReadFloat(iAddr, sQuery, ref fValue);
        }

        public static int VtSIRead(int iAddr, string sQuery, ref float fValue)
        {
            return ReadFloat(iAddr, sQuery, ref fValue);
        }

        public static int VtSPRead(int iAddr, string sQuery, ref float fValue)
        {
            return ReadFloat(iAddr, sQuery, ref fValue);
        }

        private static int ReadFloat(int iAddr, string sQuery, ref float fValue)
        {
            byte[] arrReply = new byte[255];
            float fRead;
            if (Call(iAddr, sQuery, true, arrReply) == 0 || !float.TryParse(Encoding.ASCII.GetString(arrReply).Trim('\0'),
                NumberStyles.Float, CultureInfo.InvariantCulture, out fRead))
            {
                return 0;
            }
            fValue = fRead;
            return 1;
        }

        // Every call takes a couple of milliseconds, as a real link does, and then works on the state under FoLock.
        private static int Call(int iAddr, string sCmd, bool bQuery, byte[] arrReply)
        {
            Thread.Sleep(2);
            string sReply = null;
            lock (FoLock)
            {
                try
                {
                    Update();
                    string sArg;
                    bool bIsQuery;
                    string sHeader = Fold(sCmd, out sArg, out bIsQuery);
                    if (iAddr != 0 && bIsQuery == bQuery && FsRoots.Contains(" " + sHeader.Split(':')[0] + " "))
                    {
                        sReply = bQuery ? Query(sHeader, sArg) : Write(sHeader, sArg);
                    }
                }
                catch (Exception)
                {
                    sReply = null;
                }
            }
            if (sReply == null || bQuery && (sReply.Length == 0 || arrReply == null))
            {
                return 0;
            }
            if (bQuery)
            {
                byte[] arrText = Encoding.ASCII.GetBytes(sReply);
                Array.Copy(arrText, arrReply, Math.Min(arrText.Length, arrReply.Length));
            }
            return 1;
        }

        // Upper-cases the header and folds every long-form node to its short form (first four letters, or three
        // when the fourth is a vowel: POWER = POW, CARWAVE = CARW, STATIC = STAT); the argument loses its blanks.
        // A node ending in MAX or MIN stays whole, so UBMAX and UBMIN do not both become UBM.
        private static string Fold(string sCmd, out string sArg, out bool bQuery)
        {
            string sText = sCmd.Trim();
            int iEnd = sText.IndexOfAny(new char[] { ' ', '\t', '?' });
            iEnd = iEnd < 0 ? sText.Length : iEnd;
            bQuery = iEnd < sText.Length && sText[iEnd] == '?';
            sArg = Regex.Replace(sText.Substring(Math.Min(sText.Length, iEnd + 1)), @"\s+", "");
            string[] arrNode = sText.Substring(0, iEnd).Trim(':').ToUpperInvariant().Split(':');
            for (int i = 0; i < arrNode.Length; i++)
            {
                if (arrNode[i].Length > 4 && !Regex.IsMatch(arrNode[i], "M(AX|IN)$"))
                {
                    arrNode[i] = arrNode[i].Substring(0, "AEIOU".IndexOf(arrNode[i][3]) < 0 ? 4 : 3);
                }
            }
            return string.Join(":", arrNode);
        }

        private static string Write(string sHeader, string sArg)
        {
            string sRoot = sHeader.Split(':')[0];
            if (sArg.Length == 0)
            {
                if (sHeader == "*TRG")
                {
                    string sScope, sIndex;
                    FiRunList = FiList;
                    FsRun = FsFunc;
                    double fLength = FsRun == "DCR" ? 3 : FsRun == "CARW" ? 5
                        : ListPass(-1, out sScope, out sIndex) * Num("L" + FiList, "LIST:REP", "");
                    FfRunStart = FfLast;
                    FfRunEnd = FfLast + Math.Max(2, fLength);
                }
                FlTrip = sHeader == "PROT:CLE" ? 0 : FlTrip;
                if (sHeader == "BATT:CAP:CLE")
                {
                    FfCap = 0;
                    FbBattery = true;
                }
                return "";
            }
            // "i,value" for the indexed headers; elsewhere a comma can only be a culture's decimal separator.
            string sIndexArg = "", sWord;
            int iComma = sArg.IndexOf(',');
            if (iComma > 0 && Regex.IsMatch(sHeader, "^(SEQ|LIST:SEQ|SOL:EDIT:TABL):"))
            {
                sIndexArg = "," + int.Parse(sArg.Substring(0, iComma));
                sArg = sArg.Substring(iComma + 1);
            }
            sArg = sArg.Replace(',', '.');
            sArg = FdicWord.TryGetValue(sArg.ToUpperInvariant(), out sWord) ? sWord : sArg;
            sArg = sHeader.EndsWith(":LEV") ? sArg.TrimEnd('V', 'v') : sArg;
            // A number outside the MIN..MAX of a header with a modelled range is refused ("data out of range");
            // the header keeps its value.
            double fValue;
            string[] arrRange = (Entry(sHeader) ?? "").Split(',');
            if (arrRange.Length == 3 && double.TryParse(sArg, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue)
                && (fValue < Num(arrRange[0]) || fValue > Num(arrRange[1])))
            {
                return "";
            }
            if (sHeader == "SEQ:EDIT" || sHeader == "SEQ:REC")
            {
                FiSeq = int.Parse(sArg);
            }
            if (sHeader == "LIST:EDIT" || sHeader == "LIST:REC")
            {
                FiList = int.Parse(sArg);
            }
            // A trigger starts a run of the function switched on last: list, DCR or an automotive profile.
            if (sArg == "1" && (sHeader == "OUTP:LIST" || sHeader == "DCR:STAT" || sRoot == "CARW"))
            {
                FsFunc = sRoot == "OUTP" ? "LIST" : sRoot;
            }
            FfRunEnd = sHeader == "OUTP:LIST" && sArg == "0" ? 0 : FfRunEnd;
            FbBattery = FbBattery && !(sHeader == "OUTP" && sArg == "0");
            FdicStore[Scope(sHeader) + "|" + sHeader + sIndexArg] = sArg;
            return "";
        }

        private static string Query(string sHeader, string sArg)
        {
            switch (sHeader)
            {
                case "*IDN":
                    return FsIdn;
                case "FETC:VOLT":
                    return Fmt(FfV);
                case "FETC:CURR":
                    return Fmt(FfI);
                case "FETC:POW":
                    return Fmt(FfV * FfI);
                case "FETC:BATT:CAP":
                case "FETC:BATT:CAP:DISC":
                    return Fmt(FfCap);
                case "DCR:DATA":
                    return Fmt(FfBattR);
                case "STAT:OPER:COND":
                    return ((FbRun ? 0x08 : 0) | FiMode).ToString();
                case "STAT:QUES:COND":
                    return ((FlTrip >> 32) & 0xFFFF).ToString();
                case "STAT:COND":
                    return (FlTrip | (FiMode == 0x40 ? 8L : FiMode >> 4)).ToString();
            }
            string[] arrArg = sArg.Split(',');
            string sLimit = arrArg[arrArg.Length - 1].ToUpperInvariant();
            if (sLimit == "MAX" || sLimit == "MIN")
            {
                return Fmt(Num(Model(sHeader)[sLimit == "MAX" ? 1 : 0]));
            }
            return Text(Scope(sHeader), sHeader, sArg.Length == 0 ? "" : "," + int.Parse(sArg));
        }

        // Brings the simulation up to now: capacity and battery charge, the end of a run, the output and the trips.
        private static void Update()
        {
            double fNow = FoClock.Elapsed.TotalSeconds;
            FfCap += Math.Abs(FfI) * (fNow - FfLast) / 3600;
            FfSoc += FbBattery ? FfI * (fNow - FfLast) / (3600 * FfBattAh) : 0;
            FfLast = fNow;
            FbRun = fNow < FfRunEnd;
            FfV = FfI = 0;
            FiMode = 0;
            if (Text("", "OUTP", "") != "1")
            {
                return;
            }
            double fVSet = Num("", "VOLT", ""), fISet = Num("", "CURR", ""), fPSet = Num("", "POW", "");
            if (FbRun && FsRun == "LIST")
            {
                string sScope, sIndex;
                ListPass((fNow - FfRunStart) % ListPass(-1, out sScope, out sIndex), out sScope, out sIndex);
                if (sScope != null)
                {
                    fVSet = Num(sScope, "SEQ:VOLT", sIndex);
                    fISet = Num(sScope, "SEQ:CURR", sIndex);
                }
            }
            if (FbBattery)
            {
                // The battery charges when the set voltage is above its EMF and, with the load on, discharges into
                // the load when it is below; the EMF climbs steeply past full and falls steeply past empty.
                double fEmf = Math.Max(0, 3 + 1.2 * FfSoc + 20 * (Math.Max(FfSoc - 1, 0) + Math.Min(FfSoc, 0)));
                double fSink = Text("", "LOAD", "") == "1" ? Num("", "LOAD:CURR", "") : 0;
                FfI = Math.Max(-Math.Min(fSink, fEmf / FfBattR), Math.Min(fISet, (fVSet - fEmf) / FfBattR));
                FfV = fEmf + FfI * FfBattR;
                FiMode = FfI >= fISet || fSink > 0 && FfI <= -fSink ? 0x10 : 0x20;
            }
            else
            {
                double fRes = Math.Max(0.1, Num("", "RES", ""));
                FfI = Math.Min(fVSet / fRes, fISet);
                FiMode = FfI < fISet ? 0x20 : 0x10;
                if (FfI * FfI * fRes > fPSet)
                {
                    FfI = Math.Sqrt(fPSet / fRes);
                    FiMode = 0x40;
                }
                FfV = FfI * fRes;
            }
            double[] arrMeasure = { FfV, FfI, FfV * FfI, -FfI, -FfV * FfI };
            for (int i = 0; i < FarrProt.Length; i++)
            {
                if (Text("", FarrProt[i] + ":STAT", "") == "1" && arrMeasure[i] > Num("", FarrProt[i], ""))
                {
                    FlTrip |= FarrTrip[i];
                }
            }
            if (FlTrip != 0)
            {
                FdicStore["|OUTP"] = "0";
                FbBattery = false;
                FfV = FfI = 0;
                FiMode = 0;
            }
        }

        // Length of one pass of the recalled list; with fAt inside the pass, also the sequence and step running then.
        private static double ListPass(double fAt, out string sScope, out string sIndex)
        {
            string sList = "L" + FiRunList;
            double fPass = 0;
            sScope = sIndex = null;
            int iCount = (int)Num(sList, "LIST:SEQ:COUN", "");
            for (int i = 1; i <= iCount; i++)
            {
                string sSeq = "S" + (int)Num(sList, "LIST:SEQ:SEL", "," + i);
                double fSeq = 0, fRepeat = Num(sList, "LIST:SEQ:REP", "," + i);
                int iSteps = (int)Num(sSeq, "SEQ:STEP:COUN", "");
                for (int j = 1; j <= iSteps; j++)
                {
                    fSeq += Num(sSeq, "SEQ:WIDT", "," + j);
                }
                double fIn = fAt - fPass;
                if (fIn >= 0 && fIn < fSeq * fRepeat)
                {
                    fIn %= fSeq;
                    for (int j = 1; fIn >= 0; j++)
                    {
                        fIn -= Num(sSeq, "SEQ:WIDT", "," + j);
                        sScope = sSeq;
                        sIndex = "," + j;
                    }
                }
                fPass += fSeq * fRepeat;
            }
            return fPass;
        }

        // Sequence and list data are kept per sequence / list number, as selected by EDIT or REC.
        private static string Scope(string sHeader)
        {
            string sRoot = sHeader.Split(':')[0];
            return sRoot == "SEQ" ? "S" + FiSeq : sRoot == "LIST" ? "L" + FiList : "";
        }

        private static string Text(string sScope, string sHeader, string sIndex)
        {
            string sValue;
            return FdicStore.TryGetValue(sScope + "|" + sHeader + sIndex, out sValue) ? sValue : Model(sHeader)[2];
        }

        private static double Num(string sScope, string sHeader, string sIndex)
        {
            return Num(Text(sScope, sHeader, sIndex));
        }

        private static double Num(string sText)
        {
            double fValue;
            return double.TryParse(sText, NumberStyles.Float, CultureInfo.InvariantCulture, out fValue) ? fValue : 0;
        }

        private static string Fmt(double fValue)
        {
            return (Math.Round(fValue, 6) + 0.0).ToString("0.######", CultureInfo.InvariantCulture);
        }

        // { min, max, default } of a header; a header ending in MAX or PROT defaults to the maximum, MIN to the minimum.
        private static string[] Model(string sHeader)
        {
            string sEntry = Entry(sHeader);
            string[] arrNode = sHeader.Split(':');
            if (sHeader.StartsWith("CARW") && sHeader.EndsWith(":VOLT") && !sHeader.Contains(":RES:"))
            {
                sEntry = "12V";
            }
            string[] arrPart = (sEntry ?? "0,100,0").Split(',');
            if (arrPart.Length < 3)
            {
                return new string[] { "0", "100", sEntry };
            }
            string sLast = arrNode[arrNode.Length - 1];
            arrPart[2] = sLast == "MAX" || sLast == "PROT" ? arrPart[1] : sLast == "MIN" ? arrPart[0] : arrPart[2];
            return arrPart;
        }

        // The model entry of the header itself, else of its nodes searched from the last; null when none has one.
        private static string Entry(string sHeader)
        {
            string sEntry;
            string[] arrNode = sHeader.Split(':');
            if (!FdicModel.TryGetValue(sHeader, out sEntry))
            {
                for (int i = arrNode.Length - 1; i >= 0 && !FdicModel.TryGetValue(arrNode[i], out sEntry); i--)
                {
                }
            }
            return sEntry;
        }

        private static Dictionary<string, string> Table(string sText)
        {
            Dictionary<string, string> dicTable = new Dictionary<string, string>();
            foreach (string sItem in sText.Split(' '))
            {
                dicTable[sItem.Split('=')[0]] = sItem.Split('=')[1];
            }
            return dicTable;
        }
    }
}
