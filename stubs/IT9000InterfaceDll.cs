// Stand-in for the IT9000InterfaceDll interface library of the host program that loads the plug-in
// (src/IT6500/IT6500.cs); written from what class IT6500 implements and sets.
using System.Collections.Generic;
using System.Windows.Forms;

namespace IT9000InterfaceDll
{
    public interface IIT9000Plugin
    {
        string PlugName { get; }
        string Description { get; }
        string Author { get; }
        string Version { get; }
        Form Initialize(int iHardwareAddr, bool bSingle, int iAddress);
        void UpdateUILanguage(string sLanguage);
        void UpdatePlug();
        void DisposePlug();
    }

    public interface IIT9000Data
    {
        List<CDataField> GetDataNameList();
        void GetData(string DataName, ref object Value);
        void SetData(string DataName, object Value);
    }

    public interface IIT9000Action
    {
        List<CActionField> GetActionList();
        void ExceuteAction(string sActionName, string sParamters);
    }

    public class CDataField
    {
        public string DataName;
        public int iDataType;
    }

    public class CActionField
    {
        public string ActionFunctionName;
        public int ActionParamterCount;
        public int[] ParamTypeList;
    }
}
