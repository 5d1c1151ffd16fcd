/*
 * Receives bytes from a caller ID box on a serial port, puts split frames back together and reacts
 * to incoming-call frames. Each DataReceived event reads what is waiting, appends it to that
 * port's buffer in serialPending and decides whether a whole frame is present. A frame starts with
 * FF 55 AA 00, then a length byte and a type byte. For type A0 the ASCII phone number from byte 8
 * up to '\r' is sent on the UI thread to the history view and the order button.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using POSV.Component;
using System.Net.Sockets;
using System.Linq;
using POSV.Entity;
using DevComponents.DotNetBar;
using POSV.MessageEvent;
using POSV.Template;
using POSV.Helper;
using POSV.Printer;
using DevComponents.DotNetBar.Controls;
using System.Diagnostics;
using DevComponents.DotNetBar.Rendering;
using System.ServiceProcess;

namespace POSV
{
    public partial class TeaTemplate : BaseForm
    {
        /// <summary>
        /// One buffer per SerialPort, made the first time that port delivers data; the lock covers
        /// only finding or adding the entry.
        /// </summary>
        private readonly Dictionary<SerialPort, List<byte>> serialPending = new Dictionary<SerialPort, List<byte>>();
        private void sp_DataReceived(object o, SerialDataReceivedEventArgs args)
        {

            LOGGER.Error("串口接收数据....");
            bool err = false;

            var pSender = o;
            byte[] bytes;
            int bytecount;
            SerialPort com = (SerialPort)pSender;
            string hexstr;
            // A frame can arrive split across several events; an unfinished frame (fewer than
            // 6 + length bytes, and for a call no '\r' yet) is kept per port and joined with the
            // next chunk before it is parsed.
            bytecount = com.BytesToRead;
            bytes = new byte[bytecount];
            try
            {
                // If Read throws, err is set and the chunk is dropped without touching the port's
                // buffer.
                com.Read(bytes, 0, bytecount);
            }
            catch (Exception e)
            {
                err = true;
                LOGGER.Error(e, "串口接收数据异常");
            }

            if (!err)
            {
                List<byte> pending;
                lock (serialPending)
                {
                    if (!serialPending.TryGetValue(com, out pending)) serialPending[com] = pending = new List<byte>();
                }
                pending.AddRange(bytes);
                bytes = pending.ToArray();
                bytecount = bytes.Length;
                // Compares only as many header bytes as exist, so a partial header such as FF 55
                // still counts as a head and is kept.
                bool isHead = new byte[] { 0xFF, 0x55, 0xAA, 0x00 }.Take(bytes.Length).SequenceEqual(bytes.Take(4));
                // With length byte 10 a frame is whole at 16 bytes; an A0 frame is also whole once
                // '\r' appears at index 8 or later.
                bool isWhole = bytes.Length >= 6 && (bytes.Length >= 6 + bytes[4] || bytes[5] == 0xA0 && bytes.Length > 8 && Array.IndexOf(bytes, (byte)'\r', 8) >= 0);
                // The buffer is not cleared here, so the next event adds to it.
                if (isHead && !isWhole) return;
                // Data without a header is cleared here too, then logged and ignored.
                pending.Clear();
                hexstr = BitConverter.ToString(bytes);
                LOGGER.Info("Received Data<{0}>:{1} ", bytes.Length, hexstr);


                if (bytes.Length >= 8 && bytes[0] == 0xFF && bytes[1] == 0x55 && bytes[2] == 0xAA && bytes[3] == 0)
                {
                    int clength = Convert.ToInt32(bytes[4]);
                    LOGGER.Debug("Content Length:{0} ", clength);

                    byte type = bytes[5];
                    switch (type)
                    {
                        case 0xA0:
                            LOGGER.Info("检测到来电号码");
                            List<Byte> bts = new List<Byte>();
                            // Reading stops at '\r' or at the end of the received bytes.
                            for (int i = 8; i < bytecount; i++)
                            {
                                byte val = bytes[i];
                                if (val == '\r') break;
                                bts.Add(val);
                            }
                            string telphone = System.Text.Encoding.ASCII.GetString(bts.ToArray());
                            LOGGER.Info(telphone);
                            // DataReceived runs off the UI thread, so the form is changed through
                            // Invoke.
                            Invoke(new Action(() =>
                            {
                                WindowState = FormWindowState.Maximized;
                                btnOrderProm.CloseFlyout();
                                MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.WaiMai, telphone), null);
                                btnOrderProm.Notify = true;
                                btnOrderProm.Text = "新来电";
                                btnOrderProm.NotifyText = "电";
                                OnOrderPromotionTouchClick(this, null);
                            }));
                            break;
                        case 0xA1:
                            LOGGER.Debug("DTMF按键和电话振铃、摘机和挂机检出数据");
                            break;
                        case 0xA2:
                            LOGGER.Debug("语音数据");
                            break;
                        case 0xA3:
                            LOGGER.Debug("系统数据");
                            break;
                    }
                }
            }

        }
    }
}
