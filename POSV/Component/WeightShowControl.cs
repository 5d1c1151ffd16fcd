/*
 * Drives a weighing-scale readout inside the point-of-sale window: it reads scale settings from
 * the global config, opens a scale connection by brand, turns incoming readings into a kilogram
 * weight and a status, and shows both on the designer's labels. Each brand has its own path. PS1X
 * uses a serial port plus a polling timer. The two CAS models use a serial port that pushes
 * frames. The Longfei models use a timer that calls WeightApi. Serial handlers build frames in the
 * shared serialBytes buffer and hand UI updates to the control's thread with Invoke. Zeroing,
 * taring and the PS1X full read stop the engine, call WeightApi, then restart the engine in a
 * finally block.
 */
#region using

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NLog;
using POSV.Bean;
using POSV.Utils;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using POSV;
using System.Threading;
#endregion

namespace POSV.Component
{
    public partial class WeightShowControl : UserControl
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Serial connection for PS1X and the CAS models. It is null for the Longfei models and
        /// after CloseEngine releases it.
        /// </summary>
        private SerialPortExtension serialPort;

        /// <summary>
        /// Polling timer used by PS1X and the Longfei models. It is a WinForms timer, so its Tick
        /// runs on the UI thread and may set the label-backed properties directly.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// Scale settings, loaded on the first StartEngine call and kept afterwards. CloseEngine
        /// and TimerQueryWeight read its Name without a null check, so StartEngine must have run
        /// first.
        /// </summary>
        private SteelyardParam steelyardParam;

        /// <summary>
        /// Backing field for Status. It starts as 待称重, and InitUI sets the same value again on
        /// load.
        /// </summary>
        private WeightStatusEnum _status = WeightStatusEnum.待称重;
        private decimal _weight = 0.000M;

        StringBuilder ps1xDataStr = new StringBuilder();
        /// <summary>
        /// Receive buffer shared by both serial handlers. Bytes from each event are appended until
        /// a complete frame of the expected length is present.
        /// </summary>
        byte[] serialBytes = new byte[] { };


        public WeightShowControl()
        {
            InitializeComponent();
        }



        #region  主体委托方法的实现

        /// <summary>
        /// Designer mode stops here, so no config is read and no labels are reset while the control
        /// is edited in the designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
                return;
            InitUI();

        }

        /// <summary>
        /// An empty or missing SteelyardDeviceParameter config value gives a default
        /// SteelyardParam. Otherwise the JSON text is deserialized into one.
        /// </summary>
        private SteelyardParam LoadSteelyard()
        {
            SteelyardParam steelyardParam = null;

            string steelyardDeviceParameter = Global.Instance.GlobalConfigStringValue("SteelyardDeviceParameter");

            if (string.IsNullOrEmpty(steelyardDeviceParameter))
            {
                steelyardParam = new SteelyardParam();
            }
            else
            {

                steelyardParam = JsonUtils.Deserialize<SteelyardParam>(steelyardDeviceParameter);
            }

            return steelyardParam;


        }

        #endregion

        /// <summary>
        /// Opens the connection for the configured brand and returns true once it is set up. Any
        /// exception, such as a port that cannot be opened, is logged, sets Status to 异常 and
        /// returns false. Each call builds a new port and timer without closing the previous ones.
        /// </summary>
        public bool StartEngine()
        {

            bool result = false;

            try
            {
                if (steelyardParam == null)
                {
                    steelyardParam = LoadSteelyard();
                }

                // A brand not listed below opens nothing and returns false.
                switch (steelyardParam.Name)
                {
                    case SteelyardBrandEnum.顶尖PS1X:

                        #region PS1X称重

                        serialPort = new SerialPortExtension();
                        serialPort.ReceiveDataEvent += new SerialPortEventHandler(PS1XReceiveDataEvent);
                        // Port name and baud come from the settings. The remaining serial settings
                        // are fixed literals, the same for PS1X and CAS.
                        serialPort.Open(steelyardParam.Port, steelyardParam.Baud.ToString(), "8", "1", "0", "None");

                        // Each 500 ms tick sends a request byte through the port. The scale's
                        // reply then reaches PS1XReceiveDataEvent.
                        timer = new System.Windows.Forms.Timer();
                        timer.Interval = 500;
                        timer.Tick += new EventHandler(TimerQueryWeight);
                        timer.Start();
                        result = true;
                        logger.Info("打开顶尖PS1X端口");

                        #endregion

                        break;
                    case SteelyardBrandEnum.凯士PRPLUS404:
                    case SteelyardBrandEnum.凯士PRPLUS216:

                        #region CAS称重

                        // No timer is created for CAS, so readings only arrive when the scale
                        // sends frames to CasReceiveDataEvent.
                        serialPort = new SerialPortExtension();
                        serialPort.ReceiveDataEvent += new SerialPortEventHandler(CasReceiveDataEvent);
                        serialPort.Open(steelyardParam.Port, steelyardParam.Baud.ToString(), "8", "1", "0", "None");


                        result = true;
                        logger.Info("打开凯士PRPLUS端口");

                        #endregion

                        break;
                    case SteelyardBrandEnum.龙飞C2:
                    case SteelyardBrandEnum.龙飞C3:
                        #region 龙飞称重

                        // No serial port is opened here. Each tick reads the scale through
                        // GetAllValue, which calls WeightApi directly for these brands.
                        timer = new System.Windows.Forms.Timer();
                        timer.Interval = 500;
                        timer.Tick += new EventHandler(TimerQueryWeight);
                        timer.Start();
                        result = true;
                        logger.Info("打开龙飞C2,龙飞C3端口");

                        #endregion

                        break;



                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "打开电子秤端口失败");
                this.Status = WeightStatusEnum.异常;
            }

            return result;
        }

        /// <summary>
        /// Stops and releases only what StartEngine created for the brand: the timer, the port, or
        /// both. Receive handlers stay attached to the released port object.
        /// </summary>
        public void CloseEngine()
        {
            switch (steelyardParam.Name)
            {
                case SteelyardBrandEnum.顶尖PS1X:
                    #region PS1X称重

                    if (timer != null)
                    {
                        timer.Stop();
                        timer = null;
                    }

                    if (serialPort != null)
                    {
                        serialPort.Close();
                        serialPort = null;
                    }

                    #endregion

                    break;
                case SteelyardBrandEnum.凯士PRPLUS404:
                case SteelyardBrandEnum.凯士PRPLUS216:
                    #region CAS称重

                    if (serialPort != null)
                    {
                        serialPort.Close();
                        serialPort = null;
                    }

                    #endregion

                    break;
                case SteelyardBrandEnum.龙飞C2:
                case SteelyardBrandEnum.龙飞C3:
                    #region 龙飞称重

                    if (timer != null)
                    {
                        timer.Stop();
                        timer = null;
                    }

                    #endregion

                    break;
            }
        }

        /// <summary>
        /// Runs every 500 ms. For PS1X it only sends a request, and parsing happens when the reply
        /// arrives. For Longfei it reads and parses synchronously on the UI thread.
        /// </summary>
        private void TimerQueryWeight(object sender, EventArgs e)
        {
            try
            {
                #region timer

                switch (steelyardParam.Name)
                {
                    case SteelyardBrandEnum.顶尖PS1X:


                        if (serialPort != null)
                        {
                            // Single-byte request. It only goes out while the port is open.
                            serialPort.Send(new byte[] { 05 });
                        }


                        break;
                    case SteelyardBrandEnum.龙飞C2:
                    case SteelyardBrandEnum.龙飞C3:


                        #region All

                        // An empty result, which GetAllValue also returns after its own exception,
                        // is shown as 异常 with weight zero.
                        string weightString = this.GetAllValue();
                        if (string.IsNullOrEmpty(weightString))
                        {
                            this.Status = WeightStatusEnum.异常;
                            this.Weight = 0.000M;
                        }
                        else if (weightString.Contains("┗━┛"))
                        {
                            // A reading that contains the lower box-drawing marker is shown as 负载,
                            // and one with the upper marker as 超载. Either way the weight is zero.
                            this.Status = WeightStatusEnum.负载;
                            this.Weight = 0.000M;
                        }
                        else if (weightString.Contains("┏━┓"))
                        {
                            this.Status = WeightStatusEnum.超载;
                            this.Weight = 0.000M;
                        }
                        else if (weightString.Length >= 16)
                        {
                            // The first character is a state digit. A non-digit throws, and the
                            // catch below logs it, leaving Status and Weight unchanged.
                            Int16 state = Convert.ToInt16(weightString.Substring(0, 1));

                            // The weight text runs from index 1 up to the first 'P'. For example,
                            // a reading starting "11.250P" gives state 1 and weight text "1.250".
                            // If there is no 'P', Substring throws and the catch logs it.
                            string weightStr = weightString.Substring(1, weightString.IndexOf('P') - 1);
                            decimal weight = weightStr.GetDecimal().ToRound(3);

                            this.Weight = weight;

                            // States 0 and 4 mean 称重中, 1 and 5 mean 稳定, 2, 3, 6 and 7 mean 待称重.
                            // Any other digit keeps the previous status while the weight is still
                            // updated.
                            switch (state)
                            {
                                case 0:
                                    this.Status = WeightStatusEnum.称重中;
                                    break;
                                case 1:
                                    this.Status = WeightStatusEnum.稳定;
                                    break;
                                case 2:
                                    this.Status = WeightStatusEnum.待称重;
                                    break;
                                case 3:
                                    this.Status = WeightStatusEnum.待称重;
                                    break;
                                case 4:
                                    this.Status = WeightStatusEnum.称重中;
                                    break;
                                case 5:
                                    this.Status = WeightStatusEnum.稳定;
                                    break;
                                case 6:
                                    this.Status = WeightStatusEnum.待称重;
                                    break;
                                case 7:
                                    this.Status = WeightStatusEnum.待称重;
                                    break;
                            }
                            // A negative weight overrides the state digit and shows 负载.
                            if (weight < Decimal.Zero)
                            {
                                this.Status = WeightStatusEnum.负载;
                            }


                        }
                        else
                        {
                            // A non-empty reading shorter than 16 characters without either marker
                            // counts as malformed.
                            this.Status = WeightStatusEnum.异常;
                            this.Weight = 0.000M;
                        }

                        #endregion All

                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Errors are only logged. The timer keeps running, and the next tick tries again.
                logger.Error(ex, "轮询获取allvalue异常");
            }
        }

        /// <summary>
        /// Runs for each serial receive event on the PS1X port. It adds bytes to serialBytes and
        /// parses once the buffer holds exactly one 15-byte frame.
        /// </summary>
        private void PS1XReceiveDataEvent(object sender, SerialPortEventArgs e)
        {
            byte[] receivedBytes = e.ReceivedBytes;
            var m = BitConverter.ToString(receivedBytes, 0);
            if (receivedBytes.Length > 0)
            {

                // A lone 0x06 or 0x15 byte is not stored and clears the buffer, so the next bytes
                // start a new frame.
                if (receivedBytes.Length == 1)
                {
                    if (receivedBytes[0] == 0x06 || receivedBytes[0] == 0x15)
                    {
                        serialBytes = null;
                        serialBytes = new byte[] { };
                    }
                    else
                    {
                        serialBytes = serialBytes.Concat(receivedBytes).ToArray();
                    }
                }
                else
                {
                    serialBytes = serialBytes.Concat(receivedBytes).ToArray();
                }

                // A frame is accepted only at exactly 15 bytes with 0x01 0x02 at the start and
                // 0x03 0x04 at the end. If the buffer grows past 15 without a reset byte, this
                // check no longer matches.
                if (serialBytes.Length == 15 && serialBytes[0] == 0x01 && serialBytes[1] == 0x02 && serialBytes[13] == 0x03 && serialBytes[14] == 0x04)
                {
                    try
                    {
                        ParsePs1xData(serialBytes);
                    }
                    catch (Exception ex)
                    {
                        logger.Error(ex, "顶尖PS1X称重异常");
                    }
                }

            }
        }


        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="data"></param>
        private void ParsePs1xData(Byte[] data)
        {
            // Frame layout: byte 2 is a status letter, bytes 3 to 9 hold the weight text, and
            // bytes 10 to 11 hold a two-letter unit code.
            if (data.Length == 15 && data[0] == 0x01 && data[1] == 0x02 && data[13] == 0x03 && data[14] == 0x04)
            {

                string status = Encoding.Default.GetString(data.Skip(2).Take(1).ToArray());

                string unit = Encoding.Default.GetString(data.Skip(10).Take(2).ToArray());
                string weightStr = Encoding.Default.GetString(data.Skip(3).Take(7).ToArray());
                decimal kgWeight = 0.000M;

                // Spaces are removed and a comma becomes a decimal point before parsing. For
                // example, " 1,250 " becomes 1.250.
                decimal weight = weightStr.Replace(" ", string.Empty).Replace(",", ".").GetDecimal();

                logger.Info(string.Format("ps1x状态{0},单位{1},zhong:{2},重量{3}", status, unit, weightStr, weight));

                // Converts the reading to kilograms. KG stays as is. TJ is times 0.6 (2.5 becomes
                // 1.5). TL is times 37.5/500 (10 becomes 0.75). SJ is halved (3 becomes 1.5). LB
                // is times 0.454 (2 becomes 0.908). Any other unit leaves kgWeight at 0, which
                // then shows as 待称重.
                switch (unit)
                {
                    case "KG":
                        kgWeight = weight;
                        break;
                    case "TJ":
                        kgWeight = weight * 0.6M;
                        break;
                    case "TL":
                        kgWeight = weight * 37.5M / 500M;
                        break;
                    case "SJ":
                        kgWeight = weight / 2;
                        break;
                    case "LB":
                        kgWeight = weight * 0.454M;
                        break;
                }




                // The control may already be closed, or not yet shown, when a serial event
                // arrives, and Invoke needs a live window handle.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }

                // Invoke runs the label updates on the UI thread and blocks this receive handler
                // until they finish.
                this.Invoke(new Action(() =>
                {

                    // Zero and negative weights decide the status before the status letter is
                    // checked. Only a positive weight uses S for 稳定 and U for 称重中, and any other
                    // letter shows 异常.
                    if (kgWeight == Decimal.Zero)
                    {
                        this.Status = WeightStatusEnum.待称重;
                    }
                    else if (kgWeight < Decimal.Zero)
                    {
                        this.Status = WeightStatusEnum.负载;
                    }
                    else
                    {
                        switch (status)
                        {
                            case "S"://稳定
                                this.Status = WeightStatusEnum.稳定;
                                break;
                            case "U":
                                this.Status = WeightStatusEnum.称重中;
                                break;
                            default:
                                this.Status = WeightStatusEnum.异常;
                                break;
                        }
                    }

                    // Rounding to three places keeps the display at gram precision.
                    this.Weight = decimal.Round(kgWeight, 3);
                }));



            }


        }

        /// <summary>
        /// Handles bytes from the CAS port. Any event whose first two bytes are 0x0A 0x0D starts
        /// the buffer over. Parsing happens only when the total length matches the model: 25 bytes
        /// for PRPLUS404 and 7 bytes for PRPLUS216.
        /// </summary>
        private void CasReceiveDataEvent(object sender, SerialPortEventArgs e)
        {
            byte[] receivedBytes = e.ReceivedBytes;
            var m = BitConverter.ToString(receivedBytes);

            if (receivedBytes.Length > 0)
            {

                if (receivedBytes.Length > 1 && receivedBytes[0] == 0x0A && receivedBytes[1] == 0x0D)
                {
                    serialBytes = new byte[] { };
                    serialBytes = serialBytes.Concat(receivedBytes).ToArray();
                }
                else
                {
                    serialBytes = serialBytes.Concat(receivedBytes).ToArray();
                }


                // The exact-length checks mean a buffer that skips past 25 or 7 bytes is not
                // parsed until the next 0x0A 0x0D start clears it.
                switch (steelyardParam.Name)
                {
                    case SteelyardBrandEnum.凯士PRPLUS404:

                        if (serialBytes.Length == 25)
                        {
                            ParseCas404Data(serialBytes);
                        }


                        break;
                    case SteelyardBrandEnum.凯士PRPLUS216:
                        if (serialBytes.Length == 7)
                        {
                            ParseCas216Data(serialBytes);
                        }
                        break;
                }


            }
        }


        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="data"></param>
        private void ParseCas216Data(Byte[] data)
        {

            // Reads the weight text from byte 2 onward of a 7-byte frame. The scale reports this
            // model's value scaled by 1000.
            if (data.Length == 7 && data[0] == 0x0A && data[1] == 0x0D)
            {
                string weightStr = Encoding.Default.GetString(data.Skip(2).Take(6).ToArray());

                decimal weight = weightStr.GetDecimal();
                // For example, a reading of 1250 becomes 1.250 kg. A CAS frame carries no
                // stability flag, so any positive weight is shown as 稳定.
                weight = Decimal.Round(weight / decimal.Parse("1000"), 3);

                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }

                this.Invoke(new Action(() =>
                {

                    if (weight == Decimal.Zero)
                    {
                        this.Status = WeightStatusEnum.待称重;
                    }
                    else if (weight < Decimal.Zero)
                    {
                        this.Status = WeightStatusEnum.负载;
                    }
                    else
                    {
                        this.Status = WeightStatusEnum.稳定;
                    }

                    Weight = Convert.ToDecimal(weight);

                }));

            }


        }


        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="data"></param>
        private void ParseCas404Data(Byte[] data)
        {

            // Weight text is bytes 2 to 7, tare is bytes 10 to 15, and the unit runs from byte 18.
            // The weight is shown without scaling, unlike PRPLUS216, and the status follows the
            // same zero, negative and positive rule.
            if (data.Length == 25 && data[0] == 0x0A && data[1] == 0x0D)
            {
                string weightStr = Encoding.Default.GetString(data.Skip(2).Take(6).ToArray());

                string tareStr = Encoding.Default.GetString(data.Skip(10).Take(6).ToArray());

                string unit = Encoding.Default.GetString(data.Skip(18).ToArray());



                decimal weight = weightStr.GetDecimal();

                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }

                this.Invoke(new Action(() =>
                {

                    if (weight == Decimal.Zero)
                    {
                        this.Status = WeightStatusEnum.待称重;
                    }
                    else if (weight < Decimal.Zero)
                    {
                        this.Status = WeightStatusEnum.负载;
                    }
                    else
                    {
                        this.Status = WeightStatusEnum.稳定;
                    }

                    Weight = Convert.ToDecimal(weight);

                }));
            }
        }

        public bool ClearZero()
        {

            bool result = false;
            try
            {
                if (steelyardParam != null)
                {
                    // The timer and port are released before WeightApi.ClearZero is called, and
                    // are started again afterwards with a fresh port and timer, even when the call
                    // throws. The result is false when parameters are missing or the call throws.
                    CloseEngine();
                    // The 500 ms pause sits between releasing the port or timer and calling
                    // WeightApi, so the scale is reached only after this control's connection has
                    // closed.
                    Thread.Sleep(500);
                    try
                    {
                        result= WeightApi.ClearZero(steelyardParam);
                    }
                    finally
                    {
                        StartEngine();
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "清零异常");
            }

            return result;


        }

        /// <summary>
        /// Tares the scale the same way ClearZero zeroes it. The port or timer is released,
        /// WeightApi.PeelSkin is called, and the engine restarts even if the call throws. Only the
        /// PS1X path skips the 500 ms pause. The result is false when settings are missing or an
        /// exception is logged.
        /// </summary>
        public bool PeelSkin()
        {


            bool result = false;
            try
            {
                if (steelyardParam != null)
                {
                    switch (steelyardParam.Name)
                    {
                        case SteelyardBrandEnum.顶尖PS1X:
                            CloseEngine();
                            try
                            {
                                result = WeightApi.PeelSkin(steelyardParam);
                            }
                            finally
                            {
                                StartEngine();
                            }
                            break;
                        default:
                            CloseEngine();
                            Thread.Sleep(500);
                            try
                            {
                                result = WeightApi.PeelSkin(steelyardParam);
                            }
                            finally
                            {
                                StartEngine();
                            }
                            break;
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "去皮异常");
            }

            return result;




        }





        #region UI

        /// <summary>
        /// Puts the labels into the idle look: 待称重, weight 0.000, price and amount "0", and the
        /// default hint text.
        /// </summary>
        private void InitUI()
        {
            this.Status = WeightStatusEnum.待称重;
            this.Weight = 0.000M;

            this.wlblPrice.Text = "0";
            this.wlblAmount.Text = "0";
            this.wlblInfo.Text = "前台操作时，请注意提示信息";

            RefreshStatus(_status);
        }

        /// <summary>
        /// Returns the raw reading text from WeightApi, or an empty string when settings are
        /// missing or the call throws. For PS1X the engine is stopped around the call and restarted
        /// afterwards. The Longfei timer calls this on every tick without stopping anything.
        /// </summary>
        public string GetAllValue()
        {
            string weightString = string.Empty;
            try

            {
                if (steelyardParam != null)
                {
                    switch (steelyardParam.Name)
                    {
                        case SteelyardBrandEnum.顶尖PS1X:

                            CloseEngine();
                            try
                            {
                                weightString = WeightApi.GetAllValue(steelyardParam);
                            }
                            finally
                            {
                                StartEngine();
                            }
                            break;
                        default:
                            weightString = WeightApi.GetAllValue(steelyardParam);
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "获取秤数据异常");
            }
            return weightString;

        }



        /// <summary>
        /// Setting the status also writes the enum name into the status label and recolours it. It
        /// touches controls, so it must run on the UI thread, which is why the serial parsers go
        /// through Invoke.
        /// </summary>
        public WeightStatusEnum Status
        {
            get { return this._status; }
            set
            {
                this._status = value;
                this.wlblStatus.Text = this._status.ToString();
                RefreshStatus(this._status);
            }
        }

        /// <summary>
        /// The label shows the decimal at its own scale, so 0.000M displays as "0.000" while an
        /// unscaled 1.5 displays as "1.5".
        /// </summary>
        public decimal Weight
        {
            get
            {
                return this._weight;
            }
            set
            {
                this._weight = value;
                this.wlblWeight.Text = this._weight.ToString();
            }
        }

        /// <summary>
        /// 稳定 shows in the colour given as "0,192,0". 待称重 and 称重中 show yellow, 异常 and 负载 show red.
        /// 超载 has no branch, so it keeps whatever colour the previous status set.
        /// </summary>
        private void RefreshStatus(WeightStatusEnum status)
        {
            this.wlblStatus.Text = status.ToString();
            switch (status)
            {
                case WeightStatusEnum.稳定:

                    this.wlblStatus.ForeColor = ColorTranslator.FromHtml("0,192,0");
                    this.wlblStatus.SymbolColor = ColorTranslator.FromHtml("0,192,0");


                    break;
                case WeightStatusEnum.待称重:
                case WeightStatusEnum.称重中:

                    this.wlblStatus.ForeColor = Color.Yellow;
                    this.wlblStatus.SymbolColor = Color.Yellow;

                    break;
                case WeightStatusEnum.异常:
                case WeightStatusEnum.负载:

                    this.wlblStatus.ForeColor = Color.Red;
                    this.wlblStatus.SymbolColor = Color.Red;

                    break;

            }
        }

        /// <summary>
        /// Writes the goods name into the hint label in place of the default message. A null name
        /// throws, and price and amount are shown at their own decimal scale.
        /// </summary>
        public void SetGoodsInfo(string name, decimal price, decimal amount)
        {
            this.wlblInfo.Text = name.ToString();
            this.wlblPrice.Text = price.ToString();
            this.wlblAmount.Text = amount.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Status labels display these names directly through ToString, so renaming a member changes
    /// the text the user sees.
    /// </summary>
    public enum  WeightStatusEnum { 稳定, 待称重, 称重中, 异常,负载,超载 }
}
