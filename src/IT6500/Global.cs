/*
 * Defines the plain data types shared across the instrument-control program. A static holder
 * exposes one session lock and one configuration object, and the remaining classes hold
 * measurement readings, value ranges, and per-mode settings for scan, program, GO/NG, waveform,
 * list, PVSIM and battery. None of these classes has logic beyond defaults set in constructors or
 * field initializers, and every list, array and nested object starts non-null. The frmConfig
 * handlers take LockSession before writing to the instrument and then copy the value they sent
 * into GlobalVariable.ConfigParamter, so that object tracks what was last written.
 */
using System;
using System.Collections.Generic;
using System.Threading;


namespace IT6500
{
    /// <summary>
    /// Static, so the lock and the configuration are single process-wide instances. LockSession
    /// starts signaled and auto-resets, so it works as a one-at-a-time gate: the first WaitOne
    /// passes and closes it, and each Set lets exactly one waiter through. A caller that takes it
    /// and never calls Set leaves every later WaitOne blocked.
    /// </summary>
    public static class GlobalVariable
    {
        //Session线程锁
        public static EventWaitHandle LockSession = new EventWaitHandle(true, EventResetMode.AutoReset);
        /// <summary>
        /// Created once, when the type is initialized; the shown handlers overwrite its fields and
        /// never replace the object itself.
        /// </summary>
        public static CConfigParamter ConfigParamter = new CConfigParamter();  
        
    }
    /// <summary>
    /// Flags only, with an empty constructor, so every flag starts false.
    /// </summary>
    public class DeviceFunction
    {
        public bool bList;          //SOURCE:FUNC LIST
        public bool bLoad;          //LOAD:STAT ON
        public bool bPVSim;         //SOURCE:FUNC PVSIM
        public bool bSimulation;    //SOURCE:FUNC SIMUL
        public bool bBattery;       //SOURCE:FUNC BATT
        public bool bDCR;           //SOURCE:FUNC DCR
        //构造函数
        public DeviceFunction()
        {
        }
    }

    /// <summary>
    /// 电流电压的最大最小值
    /// </summary>
    public class CMaxMinValue
    {
        public double fMaxCurrent;
        public double fMinCurrent;
        public double fCurrentRange;
        public double fSetCurrent;

        public double fMaxVoltage;
        public double fMinVoltage;
        public double fVoltageRange;
        public double fSetVoltage;

        public double fMaxPower;
        public double fMinPower;
        public double fVoltagePower;    //功率设置电压值
        public double fSetPower;

        public double fMaxDelay;
        public double fMinDelay;
        public double fMaxSlope;
        public double fMinSlope;

        /// <summary>
        /// Current, voltage and power bounds and set values all start at zero. Delay and slope get
        /// non-zero ranges: both maximums are 38400, the delay minimum is 0 and the slope minimum
        /// is 0.001, so a slope of 0 lies below the slope minimum.
        /// </summary>
        public CMaxMinValue()
        {
            fMaxCurrent = fMinCurrent = 0;
            fMaxVoltage = fMinVoltage = 0;
            fCurrentRange = fSetCurrent = 0;
            fVoltageRange = fSetVoltage = 0;
            fMaxPower = fMinPower = fVoltagePower =fSetPower = 0;
            fMaxDelay = fMaxSlope = 38400;
            fMinDelay = 0;
            fMinSlope = 0.001;
        }
    }

    /// <summary>
    /// 测量设置值
    /// </summary>
    public class CMeasureData
    {
        public double fVoltage;     //电压值设置
        public double fCurrent;     //电流值设置
        public double fPower;       //功率值设置
        public double fDCR;         //DCR运算
        public double fCapt;        //容量运算
        ////用来反应目前的状态值显示
        public UInt16 iQuesStatus;   //QUESTion[:EVENt]?            查询查看问题事件寄存器。
        public UInt16 iOperStatus;   //STATus:OPERation[:EVENt]?    操作事件寄存器
        /// <summary>
        /// Sixty-four bits wide, unlike the two 16-bit status fields above it; the constructor
        /// zeroes all three.
        /// </summary>
        public Int64 iQuesStatus64;  //STATus:QUEStionable:INSTrument:ISUMmary
        public bool bListTrig;       //列表测试生成Trigger信号

        public CMeasureData()
        {
            fVoltage = fCurrent = fPower = fDCR = fCapt = 0;
            iQuesStatus  = iOperStatus = 0;
            iQuesStatus64 = 0;
            bListTrig = false;
        }
    }
    /// <summary>
    /// SCAN扫描基本组成数据结构
    /// </summary>
    public class CScanData
    {
        public String sType;
        public double fStart;
        public double fStop;
        public double fStep;
        public double fDelay;
        public int iLoop;
        /// <summary>
        /// The defaults span 0 to 1 in steps of 0.1, which is ten steps of (1 - 0) / 0.1, with a
        /// delay of 1 and one loop.
        /// </summary>
        public CScanData()
        {
            sType = "V";
            fStart = 0;
            fStop = 1;
            fStep = 0.1;
            fDelay = 1;
            iLoop = 1;
        }
    }
    /// <summary>
    /// SCAN扫描的结构
    /// </summary>
    public class CScanThreadParmat
    {
        public int iMode;       //0--step 1--mstep
        public CScanData data;

        /// <summary>
        /// The nested scan data is created here, so a new instance never starts with a null data
        /// field.
        /// </summary>
        public CScanThreadParmat()
        {
            iMode = 0;
            data = new CScanData();
        }
    }
    /// <summary>
    /// 程序模式的数据结构 PROGRAM List
    /// </summary>
    public class CProgramListData
    {
        public double fVValue;
        public double fAValue;
        public double fWValue;
        public double fDelay;
        public double fLoadCurrent;
        /// <summary>
        /// A new program step defaults to 1 for the voltage, current, delay and load-current values
        /// and to 10 for the power value.
        /// </summary>
        public CProgramListData()
        {
            fVValue = 1;
            fAValue = 1;
            fWValue = 10;
            fDelay = 1;
            fLoadCurrent = 1;
        }
    }
    /// <summary>
    /// 程序模式的数据结构
    /// </summary>
    public class CProgramData
    {
        public int iMode;   //0--V 1--C 2--P
        public int iLoopCount;
        /// <summary>
        /// Starts as an empty, non-null list, so steps can be added without first creating it.
        /// </summary>
        public List<CProgramListData> lProgramDataList;
        public CProgramData()
        {
            iMode = 0;
            iLoopCount = 1;
            lProgramDataList = new List<CProgramListData>();
        }

    }
    /// <summary>
    /// GO/NG模式的数据结构
    /// </summary>
    public class CGONGData
    {
        public String sMode;         //LOAD电子负载的模式 C or D
        public double fSetting;     //电子负载的钳位数值
        public String sType;         //测试模式 V、A
        public double fMax;         //测试模式的MAX
        public double fMin;         //测试模式的MIN
        public double fDelay;       //测试时间
        /// <summary>
        /// Both sMode and sType default to "V", with a window from 0 to 10, a setting of 1 and a
        /// delay of 1.
        /// </summary>
        public CGONGData()
        {
            sMode = "V";
            fSetting = 1;
            sType = "V";
            fMax = 10;
            fMin = 0;
            fDelay = 1;
        }
    }
    /// <summary>
    ///  WaveForm数据结构
    /// </summary>
    public class WaveData
    {
        public double fVolt;
        public double fCurr;
        public double fSlope;
        public double fDelay;

        /// <summary>
        /// All four values start at zero, so a new waveform point has zero slope and zero delay
        /// until they are set.
        /// </summary>
        public WaveData()
        {
            fVolt = 0;
            fCurr = 0;
            fSlope = 0;
            fDelay = 0;
        }
    }
    /// <summary>
    /// List数据结构
    /// </summary>
    public class ListData
    {
        public int iSeq;     //序列
        public double fVolt;
        public double fCurr;
        public double fSlope;
        public double fDelay;
        public int iLoop;

        /// <summary>
        /// Every field starts at zero, including iLoop and the sequence index.
        /// </summary>
        public ListData()
        {
            iSeq = 0;
            fVolt = 0;
            fCurr = 0;
            fSlope = 0;
            fDelay = 0;
            iLoop = 0;
        }
    }
    /// <summary>
    /// WAVE List
    /// </summary>
    public class WaveListData
    {
        public int iWaveSeq;
        public int iLoop;

        /// <summary>
        /// Both values start at zero.
        /// </summary>
        public WaveListData()
        {
            iWaveSeq = 0;
            iLoop = 0;
        }
    }

    /// <summary>
    /// PVSIM模式数据结构
    /// </summary>
    public class PVSIMData
    {
        public double fVolt;
        public double fCurr;

        public PVSIMData()
        {
            fVolt = 0;
            fCurr = 0;

        }
    }
    /// <summary>
    /// BATTERY模式数据结构
    /// </summary>
    public class CBatteryData
    {
        /// <summary>
        /// The defaults come from field initializers, which run before the empty constructor body.
        /// A new object is set to charge with work voltage and current of 1, and only the time stop
        /// is enabled, at one minute.
        /// </summary>
        public bool bCharge = true;     //true Charge  false Discharge

        public double fWorkVolt = 1;    //动作电压工作电压
        public double fWorkCurr = 1;    //动作电流 工作电流

        public bool bStopVolt = false;   //是否需要截止电压
        public double fStopVolt = 1;     //截止电压

        public bool bStopCurr = false;   //是否需要截止电流
        public double fStopCurr = 1;     //截止电流

        public bool bStopCapt = false;   //是否需要输入容量
        public double fStopCapt = 1;     //输入容量

        public bool bStopTime = true;   //是否需要输入时间
        public int iStopMin =1;         //输入时间
        /// <summary>
        /// No initializer, so this and iStopSec start at 0.
        /// </summary>
        public int iStopHour;           //计算后给定时间的值
        public int iStopSec;            //计算后给定时间的值

        public CBatteryData()
        {

        }
    }
    /// <summary>
    /// 动态操作变量
    /// </summary>
    public class CSetParamter
    {
        public double[] fHotKeyV;
        public double[] fHotKeyA;
        public double[] fHotKeyW;
        //scan模式的参数
        public List<CScanData> lScanDataList;
        //program模式的参数
        public CProgramData ProgramData;
        //GO/NG模式的参数
        public List<CGONGData> lGoNGDataList;
        //WaveForm模式的参数
        public List<WaveData> lWaveDataList;
        //List模式的参数
        public List<ListData> lListDataList;
        //Wave List模式的参数
        public List<WaveListData> lWaveListDataList;
        //PVSIM模式的参数
        public List<PVSIMData> lPVSIMListDataList;
        //BATTERY模式的参数
        public CBatteryData BatteryData;
        //构造函数
        public CSetParamter()
        {
            // Each hot-key array holds eight presets, indexed 0 to 7. The voltage and current
            // presets default to 1.0 and the power presets to 1900.0.
            fHotKeyV = new[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0 };
            fHotKeyA = new[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0 };
            fHotKeyW = new[] { 1900.0, 1900.0, 1900.0, 1900.0, 1900.0, 1900.0, 1900.0, 1900.0 };
            // Every list starts empty, and the program and battery objects are created up front,
            // so callers can add entries or read fields without null checks.
            lScanDataList = new List<CScanData>();
            ProgramData = new CProgramData();
            lGoNGDataList = new List<CGONGData>();
            lWaveDataList = new List<WaveData>();
            lListDataList = new List<ListData>();
            lWaveListDataList = new List<WaveListData>();
            lPVSIMListDataList = new List<PVSIMData>();
            BatteryData = new CBatteryData();
        }
    }
    //合并链表的内容
    public class MergeCellsInformation
    {
        public int iSeq;    //更新备注内容的行
        public int iStartRow; //合并单元格的起始行
        public int iEndRow;   //合并单元格的结束行

        /// <summary>
        /// Stores the three values as given, without checking them against each other.
        /// </summary>
        public MergeCellsInformation(int Seq,int StartRow,int EndRow)
        {
            this.iSeq = Seq;
            this.iStartRow = StartRow;
            this.iEndRow = EndRow;
        }

    }

    /// <summary>
    /// Flags without initializers start false, so a fresh config has bSingle and bMasterMode off.
    /// iExtCount starts at 1, iParallelMasterCount at 2 and the filter mode at 2, and the
    /// external-control, CV priority and loop flags start true.
    /// </summary>
    public class CConfig
    {
        public Boolean bLoadOnOff;
        public Boolean bLoadIntStatue;

        public Boolean bMonitor10V;
        public Boolean bExtCtrlOnOff;

        //并联特性配置参数.
        public bool bSingle;
        public bool bMasterMode;
        public int iExtCount = 1;
        public bool bExtCtrlVoltage = true;
        public bool bExtCtrlVoltage10V = true;
        public bool bExtCtrlResistance10K = true;
        public int iParallelMasterCount = 2;

        //滤波器
        public Byte iFilterMode = 2;
        public bool bPriorityCV = true;
        public bool bCVLoopHigh = true;
        public bool bCCLoopHigh = true;

    }
    //电源参数
    public class CSource
    {
        /// <summary>
        /// Each source protection (OPP, OVP, OCP) starts enabled, with its delay, delay maximum and
        /// delay minimum all at 0.001. Every slope, threshold, limit and resistance field has no
        /// initializer and starts at 0.
        /// </summary>
        public bool bOPPOn = true;        //功率过压保护
        public double fOPPDelay = 0.001;  //功率过压保护设定时延  0.001-5
        public double fOPPDelayMax = 0.001;   //功率过压保护设定时延最大值
        public double fOPPDelayMin = 0.001;   //功率过压保护设定时延最小值
        //斜率
        public double fSlopeVRise;
        public double fSlopeVRiseMax;
        public double fSlopeVRiseMin;

        public double fSlopeVRiseTRIG;
        public double fSlopeVRiseTRIGMax;
        public double fSlopeVRiseTRIGMin;

        public double fSlopeVFallMax;
        public double fSlopeVFallMin;

        public double fSlopeVFall;
        public double fSlopeVFallTRIG;

        public double fSlopeIRise;
        public double fSlopeIRiseMax;
        public double fSlopeIRiseMin;

        public double fSlopeIFall;
        public double fSlopeIFallMax;
        public double fSlopeIFallMin;

        public double fSlopePRise;
        public double fSlopePRiseMax;
        public double fSlopePRiseMin;

        public double fSlopePFall;
        public double fSlopePFallMax;
        public double fSlopePFallMin;

        //OPP功率过压保护
        public double fOPPP;            //OPPP功率过压电压值
        public double fOPPPMax;
        public double fOPPPMin;

        public bool bOVPOn = true;       //电压过压保护
        public double fOVPDelay = 0.001;  //电压过压保护设定时延   0.001-5
        public double fOVPDelayMax = 0.001;   //电压过压保护设定时延最大值
        public double fOVPDelayMin = 0.001;   //电压过压保护设定时延最小值

        public double fOVPV;     //OVPV电压过压电压值
        public double fOVPVMax;
        public double fOVPVMin;

        public bool bOCPOn = true;        //电流过压保护
        public double fOCPDelay = 0.001;  //电流过压保护设定时延   0.001-5
        public double fOCPDelayMax = 0.001;   //电流过压保护设定时延最大值
        public double fOCPDelayMin = 0.001;   //电流过压保护设定时延最小值

        public double fOCPA;        //OCPA电流过压电流值
        public double fOCPAMax;
        public double fOCPAMin;

        public double fLimitVMax;       //LIMIT
        public double fLimitVMin;
        public double fLimitVValueMax;
        public double fLimitVValueMin;

        public double fLimitIMax;
        public double fLimitIMin;
        public double fLimitIValueMax;
        public double fLimitIValueMin;

        public double fLimitPMax;
        public double fLimitPMin;
        public double fLimitPValueMax;
        public double fLimitPValueMin;

        public double fResistance;      //等效电阻
        public double fResistanceMax;
        public double fResistanceMin;
    }
    //负载参数
    public class CLoad
    {
        /// <summary>
        /// Set values, slopes, limits and thresholds have no initializers and start at 0. Both load
        /// protections (OCP, OPP) start enabled, with delay, delay maximum and delay minimum all at
        /// 0.001.
        /// </summary>
        public double fPSet;    //功率值设置
        public double fPSetMax;
        public double fPSetMin;

        public double fISet;    //电流值设置
        public double fISetMax;
        public double fISetMin;

        public double fSlopeIRise;      //电流上升斜率
        public double fSlopeIRiseMax;
        public double fSlopeIRiseMin;

        public double fSlopeIFall;      //电流下降斜率
        public double fSlopeIFallMax;
        public double fSlopeIFallMin;

        public double fSlopePRise;      //功率上升斜率
        public double fSlopePRiseMax;
        public double fSlopePRiseMin;

        public double fSlopePFall;      //功率下降斜率
        public double fSlopePFallMax;
        public double fSlopePFallMin;

        public double fLimitIMax;       //电流最大值
        public double fLimitIMin;
        public double fLimitIMaxMax;
        public double fLimitIMaxMin;

        public double fLimitPMax;       //功率最大值
        public double fLimitPMin;
        public double fLimitPMaxMax;
        public double fLimitPMaxMin;

        public bool bOCPOn = true;        //电流过载保护
        public double fOCPDelay = 0.001;  //电流过载保护设定时延   0.001-5
        public double fOCPDelayMax = 0.001;   //电流过载保护设定时延最大值
        public double fOCPDelayMin = 0.001;   //电流过载保护设定时延最小值

        public double fOCPA;        //OCPA电流过载电流值
        public double fOCPAMax;
        public double fOCPAMin;


        public bool bOPPOn = true;        //功率过载保护
        public double fOPPDelay = 0.001;  //功率过载保护设定时延   0.001-5
        public double fOPPDelayMax = 0.001;   //功率过载保护设定时延最大值
        public double fOPPDelayMin = 0.001;   //功率过载保护设定时延最小值

        public double fOPPP;        //OPPP功率过压电压值
        public double fOPPPMax;
        public double fOPPPMin;

    }
    /// <summary>
    /// 配置参数
    /// </summary>
    public class CConfigParamter
    {
        /// <summary>
        /// All three parts are created with the instance, so Config, Load and Source are non-null
        /// from construction.
        /// </summary>
        public CConfig Config = new CConfig();
        public CLoad Load = new CLoad();
        public CSource Source = new CSource();  
    }
}
