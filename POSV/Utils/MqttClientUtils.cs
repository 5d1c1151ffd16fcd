/*
 * Receives cloud push notifications for new orders over MQTT. MqttClientUtils opens one
 * MqttConnection to the takeaway API host on port 1883 and subscribes to the store's waimai and
 * weixin topics. It forwards each message to OtherWaiMaiApi and raises OnMessageReceived with type
 * 0 or 1. MqttConnection is a minimal MQTT 3.1.1 subscriber: Start runs a background thread that
 * connects, subscribes, reads packets and reconnects after a pause, while Stop ends the loop and
 * closes the socket.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using POSV.OtherWaiMai;

namespace POSV.Utils
{
    /// <summary>
    /// 云端推送:外卖(Type 0)与微信点餐(Type 1)新订单通知,经MQTT订阅
    /// posv/{tenantId}/{storeId}/waimai 与 .../weixin;服务器为外卖接口地址的主机,端口1883
    /// </summary>
    public class MqttClientUtils
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static MqttClientUtils _instance;

        public delegate void EventHandler(object sender, MessageEventArgs e);

        public event EventHandler OnMessageReceived;

        private MqttConnection _connection;

        public static MqttClientUtils Instance
        {
            get
            {
                lock (_lock)
                {
                    // Every access takes the lock, so only one instance is ever created, even
                    // under concurrent first use.
                    return _instance ?? (_instance = new MqttClientUtils());
                }
            }
        }

        public void Startup()
        {
            try
            {
                // Stopping first keeps at most one connection alive when Startup runs again.
                Stop();
                // Only the host of the next takeaway API address is used; the port is always 1883.
                var host = new Uri(OpenApiUtils.Instance.NextApi(ApiType.WaiMai).Url).Host;
                var prefix = string.Format("posv/{0}/{1}/", Global.Instance.Authc.TenantId, Global.Instance.Authc.StoreId);
                // The client id combines terminal and store numbers so terminals do not share an
                // id; an MQTT broker drops an older session when another client connects with the
                // same id.
                _connection = new MqttConnection(host, MqttConnection.DefaultPort, "posv-" + Global.Instance.Authc.PosNo + "-" + Global.Instance.Authc.StoreId, new[] { prefix + "waimai", prefix + "weixin" });
                _connection.Received += (topic, message) =>
                {
                    // Any topic not ending in /weixin is treated as takeaway (type 0).
                    var type = topic.EndsWith("/weixin") ? 1 : 0;
                    if (type == 0)
                    {
                        OtherWaiMaiApi.sendWaiMaiMessage(message);
                    }
                    else
                    {
                        OtherWaiMaiApi.sendWeixinMessage(message);
                    }
                    // Raised after the forward call, on the MQTT reader thread rather than the UI
                    // thread.
                    OnMessageReceived?.Invoke(this, new MessageEventArgs(type, message));
                };
                _connection.Start();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "云端推送启动异常");
            }
        }

        public void Stop()
        {
            _connection?.Stop();
            _connection = null;
        }
    }

    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(int type, string message)
        {
            Type = type;
            Message = message;
        }

        /// <summary>0 外卖, 1 微信点餐</summary>
        public int Type { get; private set; }

        /// <summary>JSON消息</summary>
        public string Message { get; private set; }
    }

    /// <summary>
    /// MQTT 3.1.1 订阅端(QoS 0/1),断线后10秒重连
    /// </summary>
    public class MqttConnection
    {
        public const int DefaultPort = 1883;
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Keep-alive in seconds, announced in CONNECT; pings go out every half of it.
        /// </summary>
        private const int KeepAlive = 60;
        private readonly string _host;
        private readonly int _port;
        private readonly string _clientId;
        private readonly string[] _topics;
        /// <summary>
        /// volatile because Stop writes it from another thread while Run polls it.
        /// </summary>
        private volatile bool _running;
        private TcpClient _client;

        public event Action<string, string> Received;

        public MqttConnection(string host, int port, string clientId, string[] topics)
        {
            _host = host;
            _port = port;
            _clientId = clientId;
            _topics = topics;
        }

        /// <summary>已连上并订阅</summary>
        public bool Connected { get; private set; }

        public void Start()
        {
            // The flag is set before the thread starts; otherwise Run would exit immediately.
            _running = true;
            new Thread(Run) { IsBackground = true, Name = "mqtt:" + _host }.Start();
        }

        public void Stop()
        {
            _running = false;
            try
            {
                if (_client != null && _client.Connected)
                {
                    // 0xE0 0x00 is an MQTT DISCONNECT with an empty body, telling the broker the
                    // close is intended.
                    _client.GetStream().Write(new byte[] { 0xE0, 0x00 }, 0, 2);
                }
                // Closing the socket makes the blocked Read in Run throw; because _running is
                // already false, the loop then ends without logging.
                _client?.Close();
            }
            catch (Exception)
            {
            }
        }

        private void Run()
        {
            while (_running)
            {
                try
                {
                    using (_client = new TcpClient(_host, _port))
                    {
                        var stream = _client.GetStream();
                        var connect = new List<byte>();
                        connect.AddRange(Str("MQTT"));
                        // Protocol level 4 (MQTT 3.1.1), connect flags 0x02 (clean session, no
                        // user, password or will), and a two-byte keep-alive of 0,60 = 60 s.
                        connect.AddRange(new byte[] { 4, 0x02, 0, KeepAlive });
                        connect.AddRange(Str(_clientId));
                        Send(stream, 0x10, connect);
                        var ack = Read(stream);
                        // The first reply must be CONNACK (0x20) with return code 0 in its second
                        // byte; anything else goes to the reconnect path.
                        if (ack.Item1 != 0x20 || ack.Item2[1] != 0)
                        {
                            throw new IOException("MQTT连接被拒绝");
                        }
                        // SUBSCRIBE body: packet identifier 1, then each topic as a
                        // length-prefixed string followed by requested QoS 1.
                        var subscribe = new List<byte> { 0, 1 };
                        foreach (var topic in _topics)
                        {
                            subscribe.AddRange(Str(topic));
                            subscribe.Add(1);
                        }
                        Send(stream, 0x82, subscribe);
                        // Set without waiting for SUBACK; that packet is read by the loop below
                        // and ignored like every other non-PUBLISH packet.
                        Connected = true;
                        // Sends PINGREQ (0xC0) every KeepAlive*500 ms = 30 s; send errors are
                        // swallowed because a dead socket also fails the read loop. Disposing the
                        // timer stops pings before a reconnect.
                        using (new Timer(x => { try { Send(stream, 0xC0, new List<byte>()); } catch (Exception) { } }, null, KeepAlive * 500, KeepAlive * 500))
                        {
                            while (_running)
                            {
                                var packet = Read(stream);
                                // An upper nibble of 0x3 marks PUBLISH; the lower nibble holds the
                                // DUP, QoS and RETAIN flags.
                                if ((packet.Item1 & 0xF0) == 0x30)
                                {
                                    OnPublish(stream, packet.Item1, packet.Item2);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (_running) logger.Warn("MQTT<{0}:{1}>连接中断:{2}", _host, _port, ex.Message);
                }
                Connected = false;
                // Waits 10 s before reconnecting, in 100 ms steps, so Stop ends the thread within
                // about 100 ms.
                for (int i = 0; i < 100 && _running; i++) Thread.Sleep(100);
            }
        }

        private void OnPublish(NetworkStream stream, int header, byte[] body)
        {
            // The topic length is a big-endian 16-bit prefix, e.g. 00 12 means an 18-byte topic.
            int len = (body[0] << 8) | body[1];
            var topic = Encoding.UTF8.GetString(body, 2, len);
            int pos = 2 + len;
            // QoS sits in header bits 1–2: 0x32 gives (0x32>>1)&3 = 1.
            int qos = (header >> 1) & 3;
            if (qos > 0)
            {
                // For QoS above 0, the two-byte packet identifier follows the topic; it is echoed
                // in a PUBACK (0x40) and then skipped so that the payload starts after it.
                Send(stream, 0x40, new List<byte> { body[pos], body[pos + 1] });
                pos += 2;
            }
            var message = Encoding.UTF8.GetString(body, pos, body.Length - pos);
            try
            {
                // Handler failures are logged here, so a bad message does not tear down the
                // connection.
                Received?.Invoke(topic, message);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "MQTT消息处理异常");
            }
        }

        /// <summary>
        /// Encodes an MQTT string as a two-byte big-endian length followed by the UTF-8 bytes, so
        /// "MQTT" becomes 00 04 and then its four bytes.
        /// </summary>
        private static byte[] Str(string value)
        {
            var data = Encoding.UTF8.GetBytes(value);
            var result = new byte[data.Length + 2];
            result[0] = (byte)(data.Length >> 8);
            result[1] = (byte)data.Length;
            Array.Copy(data, 0, result, 2, data.Length);
            return result;
        }

        private static void Send(NetworkStream stream, int header, List<byte> body)
        {
            var packet = new List<byte> { (byte)header };
            int length = body.Count;
            // Writes the remaining length as 7-bit groups, low group first, with the high bit
            // marking continuation: 321 gives 65 written as 0xC1, then 2 written as 0x02.
            do
            {
                byte b = (byte)(length % 128);
                length /= 128;
                packet.Add(length > 0 ? (byte)(b | 0x80) : b);
            } while (length > 0);
            packet.AddRange(body);
            // The keep-alive timer and the reader thread both send on this stream; the lock keeps
            // their packets from interleaving.
            lock (stream)
            {
                stream.Write(packet.ToArray(), 0, packet.Count);
            }
        }

        private static Tuple<int, byte[]> Read(NetworkStream stream)
        {
            int header = ReadByte(stream);
            // Reverses the encoding in Send: 0xC1 0x02 gives 65 + 2*128 = 321.
            int length = 0, multiplier = 1, b;
            do
            {
                b = ReadByte(stream);
                length += (b & 0x7F) * multiplier;
                multiplier *= 128;
            } while ((b & 0x80) != 0);
            var body = new byte[length];
            int read = 0;
            // Read may return fewer bytes than requested, so it loops until the body is complete;
            // 0 bytes means the peer closed.
            while (read < length)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0) throw new EndOfStreamException();
                read += n;
            }
            return new Tuple<int, byte[]>(header, body);
        }

        private static int ReadByte(NetworkStream stream)
        {
            int b = stream.ReadByte();
            // -1 means the connection ended; throwing sends Run into its reconnect path.
            if (b < 0) throw new EndOfStreamException();
            return b;
        }
    }
}
