/*
 * Routes scale operations, chosen by SteelyardParam.Name, to a native wrapper: PS1Dll for the PS1X
 * case and LF_ACS_C3 for the C2 and C3 cases, while other cases make no native call. PS1Dll is
 * used in two styles. OpenPort, ClosePort, CreateCommon and DestoryComm manage a long-lived
 * connection tracked in the static IsConnection, and GetWeight, GetKeyAndWeight and RegisterListen
 * call PS1Dll without opening a port themselves. ClearZero, PeelSkin and GetAllValue each create,
 * open, act, close and destroy within one call. The LF_ACS_C3 calls open nothing here, and two of
 * them treat a return code of 240 as success.
 */
using System.Text;
using NLog;
using System.IO.Ports;
using POSV.Printer;
using POSV.Bean;
using System.Windows.Forms;

namespace POSV
{
    public class WeightApi
    {
        private static Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// OpenPort's PS1X path sets this to the open result, and ClosePort and DestoryComm clear
        /// it; ClearZero, PeelSkin and GetAllValue open and close the port without reading or
        /// changing it.
        /// </summary>
        public static bool IsConnection = false;

        /// <summary>
        /// Shared buffer for the C2/C3 read in GetAllValue, cleared before each read so text from
        /// an earlier read is not kept.
        /// </summary>
        public static StringBuilder bs = new StringBuilder(32);


        /// <summary>
        /// The PS1X path opens the port without calling CreateComm, so callers run CreateCommon
        /// first, the same order the self-contained methods use. None and every other case return
        /// false and leave IsConnection unchanged.
        /// </summary>
        public static bool OpenPort(SteelyardParam param)
        {
            bool flag = false;
            switch(param.Name)
            {
                case SteelyardBrandEnum.None:
                    flag = false;
                    break;
                case SteelyardBrandEnum.顶尖PS1X:
                    IsConnection = PS1Dll.openport(param.Port, param.Baud);
                    flag = IsConnection;
                    break;
                default:
                    break;

            }
            return flag;   
        }

        /// <summary>
        /// Returns true when nothing is connected. When connected, it closes the PS1X port, clears
        /// IsConnection and returns true. If closeport throws, it returns false and IsConnection
        /// stays true, so a later call tries the close again.
        /// </summary>
        public static bool ClosePort(SteelyardParam param)
        {
            bool flag = false;
            if(IsConnection)
            {
                try
                {
                    switch(param.Name)
                    {
                        case SteelyardBrandEnum.顶尖PS1X:
                            PS1Dll.closeport();
                            break;

                    }
                    IsConnection = false;
                    flag = true;
                }
                catch
                {
                    flag = false;
                }
            }
            else
            {
                flag = true;
            }
            return flag;
        }

        public static void CreateCommon(SteelyardParam param)
        {
            switch(param.Name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    PS1Dll.CreateComm();
                    break;
            }
        }

        /// <summary>
        /// Clears IsConnection for the PS1X case without calling closeport; closing the port is
        /// done by ClosePort.
        /// </summary>
        public static void DestoryComm(SteelyardParam param)
        {
            switch(param.Name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    PS1Dll.destoryComm();
                    IsConnection = false;
                    break;
            }
        }

        /// <summary>
        /// For PS1X, opens a fresh connection with CreateComm and openport, zeroes the scale, then
        /// closes and destroys the connection whether or not openport succeeded.
        /// </summary>
        public static bool ClearZero(SteelyardParam param)
        {
            bool flag = false;
            switch(param.Name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    PS1Dll.CreateComm();
                    if(PS1Dll.openport(param.Port, param.Baud))
                    {
                        flag = PS1Dll.ClearZero();
                        logger.Info("顶尖ps1x清零结果：{0}", flag);
                    }
                    else
                    {
                        logger.Info("顶尖ps1x清零结果：未打开串口");
                        flag = false;
                    }
                    PS1Dll.closeport();
                    PS1Dll.destoryComm();
                    break;
                case SteelyardBrandEnum.龙飞C2:
                case SteelyardBrandEnum.龙飞C3:

                    // The C2/C3 result code is logged, and only a code of 240 counts as success.
                    int result = LF_ACS_C3.send_zero();
                    logger.Error($"龙飞清零》》》<{result}>");
                    flag =  result == 240;
                    break;
            }
            return flag;
        }

        public static bool PeelSkin(SteelyardParam param)
        {
            bool flag = false;
            switch (param.Name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    PS1Dll.CreateComm();
                    if (PS1Dll.openport(param.Port, param.Baud))
                    {
                        flag = PS1Dll.Peelskin();
                    }
                    else
                    {
                        flag = false;
                    }
                    PS1Dll.closeport();
                    PS1Dll.destoryComm();
                    break;
                case SteelyardBrandEnum.龙飞C2:
                case SteelyardBrandEnum.龙飞C3:
                    // The C2/C3 tare passes a new builder holding "0.000" and, as in ClearZero,
                    // treats 240 as success.
                    int result = LF_ACS_C3.send_tare(new StringBuilder("0.000"));
                    logger.Error($"龙飞去皮》》》<{result}>");
                    flag = result == 240;
                    break;
            }
            return flag;
        }

       

        /// <summary>
        /// Reads the full scale output as text. The PS1X case opens and tears down its own
        /// connection and returns an empty string when openport fails.
        /// </summary>
        public static string GetAllValue(SteelyardParam param)
        {
            string weight = string.Empty;
            switch (param.Name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    PS1Dll.CreateComm();
                    if (PS1Dll.openport(param.Port, param.Baud))
                    {
                        weight = PS1Dll.GetAllValue();
                    }
                    else
                    {
                        weight = string.Empty;
                    }
                    PS1Dll.closeport();
                    PS1Dll.destoryComm();
                    break;
                case SteelyardBrandEnum.龙飞C2:
                case SteelyardBrandEnum.龙飞C3:
                    bs.Clear();
                    // The C2/C3 result code is only logged, so the returned weight is whatever
                    // text the call left in bs, possibly empty.
                    int result = LF_ACS_C3.read_standard(bs);
                    weight = bs.ToString();
                    logger.Error($"龙飞读取结果<{result}>重量<{bs.ToString()}>");
                    break;
            }
            return weight;
        }

        /// <summary>
        /// Unlike GetAllValue, this opens no port itself; cases other than PS1X return an empty
        /// string.
        /// </summary>
        public static string GetWeight(SteelyardParam param)
        {
            string weight = string.Empty;
            switch(param.Name)
            { 
                case SteelyardBrandEnum.顶尖PS1X:
                    weight = PS1Dll.GetWeight();
                    break;
            }
            return weight;

        }
        /// <summary>
        /// Same shape as GetWeight, returning PS1Dll's key-and-weight text for PS1X and an empty
        /// string otherwise.
        /// </summary>
        public static string GetKeyAndWeight(SteelyardParam param)
        {
            string weight = string.Empty;
            switch (param.Name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    weight = PS1Dll.GetKeyAndWeight();
                    break;
            }
            return weight;

        }




        /// <summary>
        /// Hands the callback to PS1Dll for the PS1X case; other cases ignore it.
        /// </summary>
        public static void RegisterListen(SteelyardParam param, TOnShowWeight action)
        {
            switch (param.Name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    PS1Dll.IniOnShowWeight(action);
                    break;
            }
        }
    }


}
