/*
 * Collects render-job and pricing settings from a host plugin as "key:value" strings, keeps them
 * in per-renderer parameter objects, and turns them into JSON for two destinations: a pricing HTTP
 * endpoint and a desktop client reached over a local TCP socket. A constructor calls InitData to
 * create empty objects. The insert and submit methods then fill them one pair at a time, and
 * GetPrice or ProcessJson serializes the accumulated state with null members left out. Alongside
 * that, the class checks task names and frame strings, reads client settings from the current
 * user's registry, and loads plan definitions from a JSON file into a static array shared by every
 * instance. It also offers MD5 and file-naming helpers. The language string chosen at construction
 * switches the log file names, the pricing endpoint, the registry key and the client executable
 * name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using QualeNia.model;
using System.Threading;
using Microsoft.Win32;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Security.Principal;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using QualeNia.model.SendToClient;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;

namespace QualeNia
{
    /// <summary>
    /// Instances are stateful builders. Every insert, submit and plugin call changes the parameter
    /// objects created by InitData, and only another InitData call clears them. One instance
    /// therefore holds one accumulated task and price request until it is reset.
    /// </summary>
    public class QualeNiaProcess
    {
             
        
        /// <summary>
        /// The default constructor leaves m_str_Language at "zh-cn", so every language-dependent
        /// branch below takes its non-English path.
        /// </summary>
        public QualeNiaProcess()
        {
            this.InitData();
        }

        /// <summary>
        /// Set from plugin_version in the last price reply that parsed successfully. It stays ""
        /// until then and is returned as the last "|" field of GetPrice.
        /// </summary>
        string m_str_PluginVersion = "";
        /// <summary>
        /// total_value from the last successfully parsed price reply. A failed request does not
        /// touch it, so GetPrice then reports the previous value, or 0 before any success.
        /// </summary>
        private float m_f_Price;
        /// <summary>
        /// original_value from the last successful price reply. It is kept across failures in the
        /// same way as m_f_Price.
        /// </summary>
        private float m_f_PriceOriginal;
        /// <summary>
        /// discount from the last successful price reply. It is the fourth field of the GetPrice
        /// result.
        /// </summary>
        private float m_f_Discount;
        /// <summary>
        /// Compared everywhere by exact, case-sensitive equality with "en-us". Any other value,
        /// such as "EN-US" or "en", selects the default log files, pricing endpoint, registry key
        /// and executable name.
        /// </summary>
        string m_str_Language = "zh-cn";

        /// <summary>
        /// Field initializers run before this body, so the passed language replaces "zh-cn" first.
        /// InitData does not read the language, so the order of these two statements does not
        /// change the created objects.
        /// </summary>
        public QualeNiaProcess(string strLanguage)
        {
            m_str_Language = strLanguage;
            this.InitData();
        }


        /// <summary>
        /// Generic task payload. ProcessJson sends it for any render name other than the three
        /// special ones. It is filled by InsertObjValues_SubmitTask and carries priceParams when
        /// the "priceparams" key arrives.
        /// </summary>
        RenderParams renderParams;
        /// <summary>
        /// Payload for the "vray" render name. It is filled by insertVrRows, submitobjValues_Vr,
        /// getFilePlugin and getParamValue.
        /// </summary>
        VRParams vrParamInfo;
        /// <summary>
        /// Payload for the "Corona" render name. It is filled by insertCrRows, submitobjValues_cr,
        /// getFilePlugin and getParamValue.
        /// </summary>
        CRParams crParam;
        /// <summary>
        /// Payload for the "FStorm" render name. It is filled by insertFsRows, submitobjValues_fs
        /// and getFilePlugin. getParamValue does not add to it.
        /// </summary>
        FSParams fsParam;
        /// <summary>
        /// Pricing request body. It is filled key by key through InsertObjValues_GetPrice and
        /// serialized by GetPrice.
        /// </summary>
        PriceParams priceParams;

            
        /// <summary>
        /// Creates fresh parameter objects and every list that later methods call Add on, so those
        /// calls never meet a null list. Calling it again throws away everything gathered so far;
        /// it is the only reset the class has. renderParams.commitpath is not created here and is
        /// left for the "file" key of InsertObjValues_SubmitTask to allocate.
        /// </summary>
        public void InitData() {
            renderParams = new RenderParams();
            renderParams.cameras = new List<string>();
            renderParams.plugins = new List<pluginInfo>();
            priceParams = new PriceParams();
            // The mask-layer list must exist before InsertObjValues_GetPrice appends to it; each
            // "imageSamper_renderMask_layers" pair adds one entry.
            priceParams.imageSamper_renderMask_layers = new List<string>();

            vrParamInfo = new VRParams();
            vrParamInfo.rows = new List<VrCameraInfo>();
            vrParamInfo.files = new List<string>();
            // The three renderer objects each get their own plugin list here. getFilePlugin later
            // adds every plugin record to all three.
            vrParamInfo.plugins = new List<pluginInfo>();
            vrParamInfo.custom = new VRCustom();
            vrParamInfo.all = new List<string[]>();
            vrParamInfo.envVars = new List<string>();
            // Both env-var lists are created, so the "envVars" key of submitobjValues_Vr can
            // append each value to both and keep them in step.
            vrParamInfo.custom.env_vars = new List<string>();


            crParam = new CRParams();
            crParam.rows = new List<CrCameraInfo>();
            crParam.files = new List<string>();
            crParam.plugins = new List<pluginInfo>();
            crParam.custom = new CRCustom();
            crParam.all = new List<string[]>();
            crParam.envVars = new List<string>();
            // Same pair of env-var lists for the second renderer, used the same way by
            // submitobjValues_cr.
            crParam.custom.env_vars = new List<string>();

            // The third renderer gets no envVars or custom.env_vars lists. This matches
            // submitobjValues_fs, which has no "envVars" case.
            fsParam = new FSParams();
            fsParam.rows = new List<FsCameraInfo>();
            fsParam.files = new List<string>();
            fsParam.plugins = new List<pluginInfo>();
            fsParam.custom = new FSCustom();
            fsParam.all = new List<string[]>();
        }

        /// <summary>
        /// Appends text to one of four log files in a fixed folder under ProgramData. Type 0
        /// selects the price log and any other type the send log; the language picks the
        /// English-suffixed variant. FileMode.Append creates a missing file but not a missing
        /// folder. That case, and any other I/O error, is swallowed, so logging never interrupts
        /// the caller.
        /// </summary>
        private void WriteLogs(string logText,int type) { 
            try{
                string dir = "C:"+Path.DirectorySeparatorChar+"ProgramData"+Path.DirectorySeparatorChar+"valroro"+Path.DirectorySeparatorChar+"RC"+Path.DirectorySeparatorChar;    //日志写入目录
                // Type 0 is used by GetPriceData and type 1 by SendRenderData. No other values are
                // passed in the shown code.
                if (type == 0) {
                    if (m_str_Language == "en-us")
                    {
                        dir += "getPrice_En.txt";
                    }
                    else
                    {
                        dir += "getPrice.txt";
                    }
                } else {
                    if (m_str_Language == "en-us")
                    {
                        dir += "getSendInfo_En.txt";
                    }
                    else
                    {
                        dir += "getSendInfo.txt";
                    }              
                }
                System.IO.FileStream fs = new System.IO.FileStream(dir, FileMode.Append);
                // Encoding.Default takes the system's default code page, while the network
                // payloads use UTF-8. How non-ASCII text looks in the logs therefore depends on
                // machine settings.
                byte[] buf = System.Text.Encoding.Default.GetBytes(logText);
                fs.Write(buf, 0, buf.Length);
                fs.Flush();
                fs.Close();
            }catch{}

        }

        /// <summary>
        /// POSTs the pricing JSON to the endpoint chosen by language and reads the whole reply as
        /// UTF-8. It logs the request and reply to the price log, then deserializes RecvPriceParams
        /// and stores total, original, discount and plugin version in fields for GetPrice. On
        /// success it returns the reply's status. On any failure it shows a message box and returns
        /// the exception message instead, leaving the price fields as they were.
        /// </summary>
        private string GetPriceData(string paramData)
        {
            
            // "{0:F}" is the full date/time pattern of the current culture. It only serves as a
            // readable header for the log entry.
            string logDatas = String.Format("{0:F}", DateTime.Now);
            
            logDatas = "*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*"+logDatas + "\r\n请求参数：" + paramData;



            // The body bytes are computed before the request is opened so ContentLength can match
            // exactly the number of bytes written to the request stream.
            byte[] postParamByte = Encoding.UTF8.GetBytes(paramData);
            string outputData = "";
            try
            {
                string url="";
                // Only the exact string "en-us" selects the English pricing endpoint; every other
                // language uses the default one.
                if (m_str_Language == "en-us")
                {
                    url = "http://priceen.render-pricing.example/price/sumPriceParam.htm";
                }
                else
                {
                    url = "http://price.render-pricing.example/price/sumPriceParam.htm";
                }
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentLength = postParamByte.Length;
                request.ContentType = "application/x-www-form-urlencoded";
                // 开始请求
                Stream reqStream = request.GetRequestStream();
                reqStream.Write(postParamByte, 0, postParamByte.Length);
                
                 logDatas += "\r\n开始请求服务器";
                reqStream.Flush();
                reqStream.Close();

                // 超时时间设置90秒
                request.Timeout = 90000;
                
                request.Headers.Set("Pragma", "no-cache");
                // GetResponse throws a WebException for non-success HTTP statuses and timeouts.
                // Those replies end in the catch below rather than being parsed.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();
                StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);
                // The reply is read completely as UTF-8 text before any parsing, so the full raw
                // body is available for the log.
                outputData = streamReader.ReadToEnd();
                //释放内存资源
                stream.Dispose();
                streamReader.Dispose();
                response.Close();
               
                logDatas = logDatas + "\r\n接收的数据：" + outputData + "\r\n";
                // The raw reply is logged before deserialization. A body that is not valid JSON
                // still appears in the price log even though parsing then fails into the catch.
                WriteLogs(logDatas, 0);
                RecvPriceParams retMessage = JsonConvert.DeserializeObject<RecvPriceParams>(outputData);

                // The four fields change only after deserialization succeeds. A failure anywhere
                // above leaves the values from the previous successful call.
                m_f_Price = retMessage.total_value;
                m_f_PriceOriginal = retMessage.original_value;
                m_f_Discount = retMessage.discount;

                m_str_PluginVersion = retMessage.plugin_version;
                // outputData changes meaning here: it held the raw body and now holds only the
                // status string that callers receive.
                outputData = retMessage.status;
                Console.WriteLine("get total_value from json:"+m_f_Price.ToString());
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal, so the calling thread waits until the user dismisses
                // the dialog before the error text is returned.
                MessageBox.Show("Can not get the price："+ex.Message);
                outputData = ex.Message;
            }
            return outputData;
        }


        /// <summary>
        /// Packs an int little-endian: the low byte goes first, whatever the platform. For example,
        /// 300 (0x0000012C) becomes {0x2C, 0x01, 0x00, 0x00}. A negative value keeps its
        /// two's-complement bytes, so -1 becomes four 0xFF bytes.
        /// </summary>
        private byte[] intToBytes(int value)    //int转bytes
        {
            byte[] bytes = new byte[4];
            bytes[3] = (byte)((value >> 24) & 0xFF);
            bytes[2] = (byte)((value >> 16) & 0xFF);
            bytes[1] = (byte)((value >> 8) & 0xFF);
            // Masking with 0xFF after each shift keeps only the eight bits wanted for that
            // position before the narrowing cast.
            bytes[0] = (byte)(value & 0xFF);
            return bytes;

        }


        /// <summary>
        /// 发送渲染数据
        /// </summary>
        /// <param name="renderData"></param>
        /// <param name="type">0:不返回数据 1：返回数据</param>
        private string SendRenderData(string renderData, int type)
        {
            // Connects to a fixed loopback port, waits one second, logs the payload, then sends a
            // 4-byte little-endian length prefix followed by the UTF-8 payload. With type 1 it
            // reads a single reply of up to 1024 bytes. It returns "01" on connection failure or
            // any later exception, and "00" when type is not 1 or the reply is empty. Otherwise it
            // returns the reply itself or fields taken from it.
            string logData = "";
            IPAddress ip = IPAddress.Parse("127.0.0.1");

            // A new socket is created for every call; no connection is kept between sends. Once
            // connected, it is closed by the finally of the send block.
            Socket clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);    //使用TCP协议

            try
            {
                // A refused or unreachable connection throws here and is handled by the catch
                // right below.
                clientSocket.Connect(new IPEndPoint(ip, 46155));  //配置服务器IP与端口
                Console.WriteLine("连接服务器成功");


            }
            catch (Exception ex)    //如果连接失败，就输出失败信息
            {
                Console.WriteLine("连接服务器失败，请按回车键退出！");
                logData = ex.ToString();
                // A failed connection returns "01" before anything is logged or sent.
                return "01";
            }

            try
            {
                // The one-second pause comes before every send, so a connected call always takes
                // at least a second.
                System.Threading.Thread.Sleep(1000);    //进程挂起1秒，便于服务器响应
                // The log entry holds a timestamp and the payload between marker lines. It is
                // written to the send log before anything goes out, so the log shows attempted
                // sends even when the send then fails.
                string logDatas = String.Format("{0:F}", DateTime.Now);
                if(logData != "") {
                     logDatas += "\r\n插件发送给客户端的数据流\r\n∨∨∨∨∨∨\r\n" + renderData +"//"+ logData + "//\r\n∧∧∧∧∧∧\r\n----------------------------------------------\r\n";
                } else {
                     logDatas += "\r\n插件发送给客户端的数据流\r\n∨∨∨∨∨∨\r\n" + renderData + "\r\n∧∧∧∧∧∧\r\n----------------------------------------------\r\n";
                }
                WriteLogs(logDatas, 1);

                // The prefix counts UTF-8 bytes, not characters. "ab中" is three characters but
                // five bytes, so the prefix carries 5.
                byte[] byteArray = Encoding.UTF8.GetBytes(renderData);
                // The 2000 ms send timeout makes a stalled send throw a SocketException. That
                // reaches the catch and returns "01".
                clientSocket.SendTimeout = 2000;
                // The payload is sent only if the 4-byte prefix send reports more than zero bytes
                // written, so the receiver gets the length first.
                if (clientSocket.Send(intToBytes(byteArray.Length), 4, SocketFlags.None) > 0) {
                    clientSocket.Send(byteArray, byteArray.Length, SocketFlags.None);
                }



                // ProcessJson always passes 0, so in the shown code only callers passing 1 wait
                // for a reply.
                if (type == 1)
                {

                    //接收服务器消息
                    byte[] data = new byte[1024];
                    // With the 5000 ms receive timeout, a client that never answers causes an
                    // exception and the result "01".
                    clientSocket.ReceiveTimeout = 5000; //接受超时设置为5秒
                    //进行二进制解码处理，这里返回的是多少字节的数据
                    int fromServer = clientSocket.Receive(data);

                    string s = "";
                    // Only what the first Receive returns, at most 1024 bytes, is decoded. A
                    // zero-byte result skips decoding and falls through to "00".
                    if (fromServer > 0)
                    {
                        // The reply is decoded with the system default encoding, while the request
                        // was sent as UTF-8.
                        s = Encoding.Default.GetString(data, 0, fromServer);
                        // A reply of exactly four characters is treated as a status code and
                        // returned verbatim, without JSON parsing.
                        if (s.Length == 4)
                        {
                            return s;
                        }
                        // Any other reply is parsed as RecvMemeberInfo and flattened to
                        // "showName|discount|url", three fields joined by "|". Invalid JSON throws
                        // into the catch and yields "01".
                        RecvMemeberInfo ret = JsonConvert.DeserializeObject<RecvMemeberInfo>(s);
                        Console.WriteLine("接收服务器消息：{0}", s);

                        return ret.showName + "|" + ret.discount + "|" + ret.url;

                    }

                    

                }
            }
            catch (Exception ex)    //如果发送失败，就输出失败信息
            {

                //释放资源
                clientSocket.Shutdown(SocketShutdown.Both);
                clientSocket.Close();


                string logDatas = String.Format("{0:F}", DateTime.Now);
                logDatas += "\r\n插件发送给客户端的数据流\r\n∨∨∨∨∨∨\r\n" + ex.ToString() + "\r\n∧∧∧∧∧∧\r\n----------------------------------------------\r\n";
                // The exception text is written to the send log with the same markers as a normal
                // send, so failures appear in the same file.
                WriteLogs(logDatas, 1);

                // Every failure after connecting, whether in sending, receiving or parsing,
                // collapses to the same "01" code.
                return "01";
            }
            finally
            {
                // The finally runs on every exit from the send block, including the early returns
                // of a reply, so the socket is closed in all of those paths.
                clientSocket.Close();
            }
            System.Console.WriteLine("发送完毕，按回车键退出");

            // Reached for type 0, or for type 1 when the reply was empty.
            return "00";

        }



        /// <summary>
        /// 判断是否是管理员启动
        /// </summary>
        /// <returns></returns>
        private bool IsAdministrator()
        {
            // Builds a principal from the process's current Windows identity and checks membership
            // in the built-in Administrators role.
            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal windowsPrincipal = new WindowsPrincipal(current);
            return windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// 启动云渲客户端
        /// </summary>
        private void RunXRenderAsAdmin()
        {
            // Builds the executable path from the InstallDir registry value plus the
            // language-specific executable name, then starts it with default start info. If the
            // registry read fails, InstallDir comes back "" and only the bare file name is tried.
            // Any start failure is swallowed, so the caller gets no signal either way.
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                string xrenderPath = "";
                if (m_str_Language == "en-us")
                {
                    // getRegSettings adds the trailing backslash to InstallDir, so plain
                    // concatenation produces a full path.
                    xrenderPath = getRegSettings("InstallDir") + "XRender_en.exe";
                }
                else
                {
                    xrenderPath = getRegSettings("InstallDir") + "XRender.exe";
                }

                process.StartInfo.FileName = xrenderPath;
                process.Start();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 请求4.1：发送渲染客户端渲染任务，并告知任务执行进度及客户端 IP是否在线的接口
        /// </summary>
        /// <param name="strType"> strType=1：发送渲染请求</param>
        /// <returns></returns>
        public string ProcessJson(string strType,string render)
        {
            // Only strType "1" does any work; any other value returns "". For "1", the render
            // string picks which accumulated object to serialize by exact, case-sensitive match,
            // and everything unmatched falls back to renderParams. The JSON is handed to
            // SendRenderData with type 0, so callers receive "00" or "01" rather than the JSON
            // itself.
            string ret = "";
            if (strType == "1")
            {
                //发送渲染信息
                if (render == "vray") {

                    // NullValueHandling.Ignore drops members whose value is null, so unset strings
                    // and objects are missing from the JSON. Value-type members such as ints still
                    // appear with their defaults.
                    JsonSerializerSettings jsetting = new JsonSerializerSettings();  //忽略空值
                    jsetting.NullValueHandling = NullValueHandling.Ignore;
                    ret = JsonConvert.SerializeObject(vrParamInfo, Formatting.None, jsetting);
                    Console.WriteLine(ret);
                } else if(render == "Corona") {

                    JsonSerializerSettings jsetting = new JsonSerializerSettings();  //忽略空值
                    jsetting.NullValueHandling = NullValueHandling.Ignore;
                    ret = JsonConvert.SerializeObject(crParam, Formatting.None, jsetting);
                    Console.WriteLine(ret);

                }
                else if (render == "FStorm")
                {

                    JsonSerializerSettings jsetting = new JsonSerializerSettings();  //忽略空值
                    jsetting.NullValueHandling = NullValueHandling.Ignore;
                    ret = JsonConvert.SerializeObject(fsParam, Formatting.None, jsetting);
                    Console.WriteLine(ret);

                }
                else
                {

                    // Fallback for any other render string, including differently cased versions
                    // of the three names above.
                    JsonSerializerSettings jsetting = new JsonSerializerSettings();  //忽略空值
                    jsetting.NullValueHandling = NullValueHandling.Ignore;
                    ret = JsonConvert.SerializeObject(renderParams, Formatting.None, jsetting);
                    Console.WriteLine(ret);

                }
                // ret is overwritten here, changing from the serialized JSON to the socket status
                // code.
                ret = SendRenderData(ret, 0);
            }

            // Without strType "1" this is still the initial "".
            return ret;
        }

        /// <summary>
        /// 获取计价：发送计价参数到计价服务器
        /// </summary>
        /// <returns>状态|总价|原价|折扣|插件版本</returns>
        public string GetPrice()
        {
            // Serializes priceParams without nulls, posts it through GetPriceData, and returns
            // "status|total|original|discount|version". For example, status "ok" with 12.5, 15,
            // 0.8 and "1.2" gives "ok|12.5|15|0.8|1.2". float-to-string uses the current culture,
            // so the decimal separator can differ by locale.
            JsonSerializerSettings jsetting = new JsonSerializerSettings();  //忽略空值
            jsetting.NullValueHandling = NullValueHandling.Ignore;
            string ret = GetPriceData(JsonConvert.SerializeObject(priceParams, Formatting.None, jsetting));
            // On failure the first field is the exception message, and the numbers are whatever
            // the last successful call stored.
            return ret + "|" + m_f_Price + "|" + m_f_PriceOriginal + "|" + m_f_Discount + "|" + m_str_PluginVersion;
        }
 


        /// <summary>
        /// 插入VRay相机行
        /// </summary>
        public void insertVrRows(string camera, string frame, string width, string height, string panorama, string photonMode, string giwidth, string giheight, string irradiance, string lightCache)
        {
            // Adds one camera row for the first renderer. The numeric arguments use int.Parse, so
            // "1920" works, but "1920.0" or "" throws FormatException to the caller before the row
            // is added. Rows keep call order, and duplicates are kept.
            VrCameraInfo attr = new VrCameraInfo();
            attr.camera = camera;
            attr.frame = frame;
            attr.width = int.Parse(width);
            attr.height = int.Parse(height);
            attr.panorama = int.Parse(panorama);
            attr.photonMode = int.Parse(photonMode);
            attr.giWidth = int.Parse(giwidth);
            attr.giHeight = int.Parse(giheight);
            attr.irradiance = irradiance;
            attr.lightCache = lightCache;
            // Rows accumulate until InitData runs again; each call adds exactly one entry.
            vrParamInfo.rows.Add(attr);
        }



        /// <summary>
        /// 提交所有数据,自动区分单双渲染，单渲染用到的提交和双渲染用到的提交（submitobjValues_Cr文件中的写法还不同）
        /// </summary>
        /// <param name="vrparam"></param>
        public void submitobjValues_Vr(string vrparam)
        {
            // Applies one "key:value" pair to vrParamInfo. The value is everything after the first
            // colon, so "ResultDir:D:\out" keeps "D:\out" intact. Unknown keys are ignored. Parse
            // errors are caught and printed to the console, leaving the field unchanged.
            try
            {
                // Split(':')[0] is the text before the first colon. A string with no colon yields
                // the whole string as the key.
                string strKey = vrparam.Split(':')[0];
                // For "delay:5" the key has 5 characters, so the value is Substring(6, 7 - 5 - 1 =
                // 1), which is "5". Without a colon the length works out to -1, Substring throws,
                // and the catch absorbs it. "key:" gives an empty value.
                string strValue = vrparam.Substring(strKey.Length + 1, vrparam.Length - strKey.Length - 1);
                Console.WriteLine("strKey+" + strKey);
                switch (strKey)
                {
                    case "vr_ao_mat_tex_subdivs":
                        vrParamInfo.custom.vr_ao_mat_tex_subdivs = strValue;
                        break;
                    case "vr_ao_mat_tex_radius":
                        vrParamInfo.custom.vr_ao_mat_tex_radius = strValue;
                        break;
                    case "ResultDir"://保存路径  
                        vrParamInfo.ResultDir = strValue;
                        break;
                    case "delay"://间隔
                        // int.Parse rejects values such as "5s" or "1.5". The catch then skips the
                        // assignment and delay keeps its previous value.
                        vrParamInfo.delay = int.Parse(strValue);
                        break;
                    case "name":
                        vrParamInfo.name = strValue;
                        break;
                    case "software":
                        vrParamInfo.software = strValue;
                        break;
                    case "renderer":
                        vrParamInfo.renderer = strValue;
                        break;
                    case "renderRate":
                        vrParamInfo.renderRate = int.Parse(strValue);
                        break;
                    case "renderName":
                        vrParamInfo.renderName = strValue;
                        break;
                    case "sceneFile":
                        vrParamInfo.sceneFile = strValue;
                        break;
                    case "outputFile":
                        vrParamInfo.outputFile = strValue;
                        break;
                    case "rgbChannel":
                        vrParamInfo.rgbChannel = int.Parse(strValue);
                        break;
                    case "aoChannel":
                        vrParamInfo.aoChannel = int.Parse(strValue);
                        break;
                    case "outputMtlChannel":
                        vrParamInfo.outputMtlChannel = int.Parse(strValue);
                        break;
                    case "compose_psd":
                        vrParamInfo.custom.compose_psd = int.Parse(strValue);
                        break;
                    case "img_info":
                        vrParamInfo.custom.img_info = strValue;
                        break;
                    case "gamma":
                        // float.Parse follows the current culture, so "2.2" is read differently
                        // where the decimal separator is a comma.
                        vrParamInfo.gamma = float.Parse(strValue);
                        break;
                    case "mc_scheme_id":
                        vrParamInfo.mc_scheme_id = int.Parse(strValue);
                        break;
                    // Splits on "|" and drops repeats within this one value, keeping first-seen
                    // order. "a|b|a" appends "a" and "b". Repeats across separate calls are not
                    // detected. An empty value adds nothing, while "a||b" keeps an empty middle
                    // entry.
                    case "file":
                        if (strValue != "")
                        {
                            // Each "|" separates one path; a value with no "|" becomes a
                            // single-element array.
                            string[] tempStr = strValue.Split('|');
                            List<string> slist = new List<string>();
                            for (int i = 0; i < tempStr.Length; i++)
                            {
                                // List.Contains makes this dedupe quadratic, which is fine for
                                // short path lists but grows with the square of the count.
                                if (!slist.Contains(tempStr[i]))
                                {
                                    slist.Add(tempStr[i]);
                                }
                            }
                            foreach (string files in slist)
                            {
                                vrParamInfo.files.Add(files);
                            }
                        }
                        break;
                    // Uses the same per-call dedupe as "file". Each value goes to both envVars and
                    // custom.env_vars, so the two lists stay identical as long as only this case
                    // writes to them.
                    case "envVars":
                        if (strValue != "")
                        {
                            string[] tempStr = strValue.Split('|');
                            List<string> slist = new List<string>();
                            for (int i = 0; i < tempStr.Length; i++)
                            {
                                if (!slist.Contains(tempStr[i]))
                                {
                                    slist.Add(tempStr[i]);
                                }
                            }
                            foreach (string ss in slist)
                            {
                                vrParamInfo.envVars.Add(ss);
                                vrParamInfo.custom.env_vars.Add(ss);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Unlike the second and third renderer submit methods, failures here are written
                // to the console rather than silently dropped.
                Console.WriteLine(ex.ToString());
            }
        }





        /// <summary>
        /// 插入场景内容，Cr人眼时候表用到此方法
        /// </summary>
        public void insertCrRows(string camera, string frame, string width, string height, string panorama)
        {
            // Adds one camera row for the second renderer. As with insertVrRows, a non-integer
            // width, height or panorama throws to the caller before the row is added.
            CrCameraInfo attr = new CrCameraInfo();
            attr.camera = camera;
            attr.frame = frame;
            attr.width = int.Parse(width);
            attr.height = int.Parse(height);
            attr.panorama = int.Parse(panorama);
            crParam.rows.Add(attr);
        }
        //Fs双渲染
        public void insertFsRows(string camera, string frame, string width, string height, string panorama)
        {
            // Adds one camera row for the third renderer, with the same parsing and ordering rules
            // as the other row inserters.
            FsCameraInfo attr = new FsCameraInfo();
            attr.camera = camera;
            attr.frame = frame;
            attr.width = int.Parse(width);
            attr.height = int.Parse(height);
            attr.panorama = int.Parse(panorama);
            fsParam.rows.Add(attr);
        }


        /// <summary>
        /// 提交所有数据,自动区分单双渲染，单渲染用到的提交
        /// </summary>
        /// <param name="crparam"></param>
        public void submitobjValues_cr(string crparam)
        {
            // Applies one "key:value" pair to crParam using the same first-colon split as
            // submitobjValues_Vr. Any failure, including a missing colon or a bad number, is
            // swallowed without output and leaves the field as it was.
            try
            {
                // Same split rule: the key is the text before the first colon, and paths
                // containing further colons stay whole in the value.
                string strKey = crparam.Split(':')[0];
                string strValue = crparam.Substring(strKey.Length + 1, crparam.Length - strKey.Length - 1);
                switch (strKey)
                {
                    case "cr_ao_mat_tex_subdivs":
                        crParam.custom.cr_ao_mat_tex_subdivs = strValue;
                        break;
                    case "cr_ao_mat_tex_radius":
                        crParam.custom.cr_ao_mat_tex_radius = strValue;
                        break;
                    case "ResultDir"://保存路径
                        crParam.ResultDir = strValue;
                        break;
                    case "mc_scheme_id":
                        crParam.mc_scheme_id = int.Parse(strValue);
                        break;
                    case "delay"://间隔
                        crParam.delay = int.Parse(strValue);
                        break;
                    case "name":
                        crParam.name = strValue;
                        break;
                    case "software":
                        crParam.software = strValue;
                        break;
                    case "renderer":
                        crParam.renderer = strValue;
                        break;
                    case "sceneFile":
                        crParam.sceneFile = strValue;
                        break;
                    case "outputFile":
                        crParam.outputFile = strValue;
                        break;
                    case "rgbChannel":
                        crParam.rgbChannel = int.Parse(strValue);
                        break;
                    case "aoChannel":
                        crParam.aoChannel = int.Parse(strValue);
                        break;
                    case "outputMtlChannel":
                        crParam.outputMtlChannel = int.Parse(strValue);
                        break;
                    case "compose_psd":
                        crParam.custom.compose_psd = int.Parse(strValue);
                        break;
                    case "img_info":
                        crParam.custom.img_info = strValue;
                        break;
                    case "gamma":
                        crParam.gamma = float.Parse(strValue);
                        break;
                    // time and iteration are parsed as floats under the current culture, unlike
                    // the integer channel keys.
                    case "time":
                        crParam.time = float.Parse(strValue);
                        break;
                    case "iteration":
                        crParam.iteration = float.Parse(strValue);
                        break;
                    // noiseLevelLimit is kept as raw text and is not checked here.
                    case "noiseLevelLimit":
                        crParam.noiseLevelLimit = strValue;
                        break;
                    case "renderRate":
                        crParam.renderRate = int.Parse(strValue);
                        break;
                    case "renderName":
                        crParam.renderName = strValue;
                        break;
                    case "file":
                        if (strValue != "")
                        {
                            string[] tempStr = strValue.Split('|');
                            List<string> slist = new List<string>();
                            for (int i = 0; i < tempStr.Length; i++)
                            {
                                if (!slist.Contains(tempStr[i]))
                                {
                                    slist.Add(tempStr[i]);
                                }
                            }
                            foreach (string files in slist)
                            {
                                crParam.files.Add(files);
                            }
                        }
                        break;
                    // Per-call dedupe, with each value appended to both env-var lists, exactly as
                    // in the first renderer's version.
                    case "envVars":
                        if (strValue != "")
                        {
                            string[] tempStr = strValue.Split('|');
                            List<string> slist = new List<string>();
                            for (int i = 0; i < tempStr.Length; i++)
                            {
                                if (!slist.Contains(tempStr[i]))
                                {
                                    slist.Add(tempStr[i]);
                                }
                            }
                            foreach (string ss in slist)
                            {
                                crParam.envVars.Add(ss);
                                crParam.custom.env_vars.Add(ss);
                            }
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        public void submitobjValues_fs(string fsparam)
        {
            try
            {
                // Applies one "key:value" pair to fsParam with the same split and silent failure
                // handling. The key set is smaller: there is no envVars case and no AO subdivs
                // key, only fs_ao_radius.
                string strKey = fsparam.Split(':')[0];
                string strValue = fsparam.Substring(strKey.Length + 1, fsparam.Length - strKey.Length - 1);
                switch (strKey)
                {
                        
                    case "rgbChannel":
                        fsParam.rgbChannel = int.Parse(strValue);
                        break;
                    case "aoChannel":
                        fsParam.aoChannel = int.Parse(strValue);
                        break;
                    case "outputMtlChannel":
                        fsParam.outputMtlChannel = int.Parse(strValue);
                        break;
                    // fs_ao_radius is stored as raw text in custom, like the AO keys of the other
                    // two renderers.
                    case "fs_ao_radius":
                        fsParam.custom.fs_ao_radius = strValue;
                        break;
                    case "compose_psd":
                        fsParam.custom.compose_psd = int.Parse(strValue);
                        break;
                        
                    case "ResultDir"://保存路径
                        fsParam.ResultDir = strValue;
                        break;
                    case "mc_scheme_id":
                        fsParam.mc_scheme_id = int.Parse(strValue);
                        break;
                    case "delay"://间隔
                        fsParam.delay = int.Parse(strValue);
                        break;
                    case "name":
                        fsParam.name = strValue;
                        break;
                    case "software":
                        fsParam.software = strValue;
                        break;
                    case "renderer":
                        fsParam.renderer = strValue;
                        break;
                    case "sceneFile":
                        fsParam.sceneFile = strValue;
                        break;
                    case "outputFile":
                        fsParam.outputFile = strValue;
                        break;
                    case "gamma":
                        fsParam.gamma = float.Parse(strValue);
                        break;
                    case "renderRate":
                        fsParam.renderRate = int.Parse(strValue);
                        break;
                    case "renderName":
                        fsParam.renderName = strValue;
                        break;
                    // Per-call dedupe of "|" separated paths, appended to fsParam.files.
                    case "file":
                        if (strValue != "")
                        {
                            string[] tempStr = strValue.Split('|');
                            List<string> slist = new List<string>();
                            for (int i = 0; i < tempStr.Length; i++)
                            {
                                if (!slist.Contains(tempStr[i]))
                                {
                                    slist.Add(tempStr[i]);
                                }
                            }
                            foreach (string files in slist)
                            {
                                fsParam.files.Add(files);
                            }
                        }
                        break;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 获得插件的注册表设置值
        /// </summary>
        /// <param name="name">项目</param>
        /// <returns></returns>
        public string getRegSettings(string name)
        {
            // Reads the named value under HKEY_CURRENT_USER\SOFTWARE at a language-specific
            // subkey, read-only. A missing key or value throws a null dereference that the catch
            // turns into "". For InstallDir, a backslash is appended when the second path segment
            // is non-empty: "C:\Render" gives "C:\Render\", while "C:\" stays as it is.
            string ret = "";
            try
            {
                RegistryKey currentUser = Registry.CurrentUser;
                // Opening with writable false only needs read access to the key.
                RegistryKey software = currentUser.OpenSubKey("SOFTWARE", false);
                
                string strSubKeyStr = "";
                // Only the exact "en-us" language selects the English client's settings key.
                if (m_str_Language == "en-us")
                {
                    strSubKeyStr = "Valroro\\RCClient_En\\Settings";
                } else {
                     strSubKeyStr = "Valroro\\RCClient\\Settings";  
                }
                RegistryKey settingsKey = software.OpenSubKey(strSubKeyStr, false);
                // GetValue returns null for a missing value, and ToString on that null throws into
                // the catch, so callers see "".
                string str = settingsKey.GetValue(name).ToString();

                // Only InstallDir gets the trailing-separator treatment; every other value is
                // returned exactly as stored.
                if (name == "InstallDir")
                {
                    var pathParts = str.Split('\\');
                    // A value with no backslash has no index 1, so this throws and the method
                    // returns "" instead of the raw value.
                    if (pathParts[1].Length > 0)
                    {
                        str = str + '\\';
                    }
                }
                // ret is set only at the end of the try, so any earlier failure leaves the initial
                // "".
                ret = str;
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// 插入计价参数-获取计价的参数
        /// </summary>
        /// <param name="objValue"></param>
        public void InsertObjValues_GetPrice(string objValue)
        {

            try
            {
                // Stores one "key:value" pair in priceParams, splitting at the first colon as the
                // submit methods do. Each field is parsed for its type: int.Parse, float.Parse
                // under the current culture, or Convert.ToBoolean. Convert.ToBoolean accepts
                // "true" and "false" in any case but throws for "1". Failures and unknown keys are
                // silently ignored, leaving the field unchanged.
                string strKey = objValue.Split(':')[0];
                string strValue = objValue.Substring(strKey.Length + 1, objValue.Length - strKey.Length - 1);
                switch (strKey)
                {
                    // Keys are matched case-sensitively against exact names; a key that differs
                    // only in case falls through and is ignored.
                    case "isRenderRegion":
                        // Convert.ToBoolean on a string accepts "True", "false" and similar, with
                        // surrounding whitespace. Other text throws, and the catch leaves the
                        // field unset.
                        priceParams.isRenderRegion = Convert.ToBoolean(strValue);
                        break;
                    case "gi_width":
                        priceParams.gi_width = int.Parse(strValue);
                        break;
                    case "gi_height":
                        priceParams.gi_height = int.Parse(strValue);
                        break;
                    case "dmc_earlyTermination_amount":
                        priceParams.dmc_earlyTermination_amount = float.Parse(strValue);
                        break;
                    case "dmc_earlyTermination_minSamples":
                        priceParams.dmc_earlyTermination_minSamples = int.Parse(strValue);
                        break;
                    case "gi_on":
                        priceParams.gi_on = Convert.ToBoolean(strValue);
                        break;
                    case "mul_flag":
                        priceParams.mul_flag = int.Parse(strValue);
                        break;
                    case "noise_threshold":
                        priceParams.noise_threshold = float.Parse(strValue);
                        break;
                    case "plugin_version":
                        priceParams.plugin_version = strValue;
                        break;
                    // resolution is kept as raw text, unlike the separate width and height keys.
                    case "resolution":
                        priceParams.resolution = strValue;

                        break;
                    case "software":
                        priceParams.software = strValue;

                        break;
                    case "twoLevel_baseSubdivs":
                        priceParams.twoLevel_baseSubdivs = int.Parse(strValue);
                        break;
                    case "twoLevel_fineSubdivs":
                        priceParams.twoLevel_fineSubdivs = int.Parse(strValue);
                        break;
                    case "vray_subdivs":
                        priceParams.vray_subdivs = int.Parse(strValue);
                        break;
                    // "cameratype" and "camera_type" further down are separate keys that fill
                    // separate fields, so a caller must use the spelling its target field expects.
                    case "cameratype":
                        priceParams.cameratype = int.Parse(strValue);
                        break;
                    // "camera_overrideFov" and "camera_overrideFOV" differ only in case and set
                    // two different members.
                    case "camera_overrideFov":
                        priceParams.camera_overrideFov = Convert.ToBoolean(strValue);
                        break;
                    case "camera_fov":
                        priceParams.camera_fov = int.Parse(strValue);
                        break;
                    case "camera_cyl_height":
                        priceParams.camera_cyl_height = int.Parse(strValue);
                        break;
                    // "camera_fish_diatance" is a separate key from "camera_fish_distance" below.
                    // It is parsed as int where the other is float, so "1.5" is accepted only by
                    // the other key.
                    case "camera_fish_diatance":
                        priceParams.camera_fish_diatance = int.Parse(strValue);
                        break;
                    case "camera_fish_curve":
                        priceParams.camera_fish_curve = int.Parse(strValue);
                        break;
                    case "gi_ao_on":
                        priceParams.gi_ao_on = int.Parse(strValue);
                        break;
                    case "gi_irradmap":
                        priceParams.gi_irradmap = strValue;
                        break;
                    case "gi_irradmap_subdivs":
                        priceParams.gi_irradmap_subdivs = int.Parse(strValue);
                        break;
                    case "interpSamples":
                        priceParams.interpSamples = int.Parse(strValue);
                        break;
                    case "lightcache_subdivs":
                        priceParams.lightcache_subdivs = int.Parse(strValue);
                        break;
                    case "lightcache_bounces":
                        priceParams.lightcache_bounces = int.Parse(strValue);
                        break;
                    case "lightcache_prefilter_on":
                        priceParams.lightcache_prefilter_on = int.Parse(strValue);
                        break;
                    case "dmcgi_subdivs":
                        priceParams.dmcgi_subdivs = int.Parse(strValue);
                        break;
                    case "dmcgi_depth":
                        priceParams.dmcgi_depth = int.Parse(strValue);
                        break;
                    case "adaptiveSubdivision_minRate":
                        priceParams.adaptiveSubdivision_minRate = int.Parse(strValue);
                        break;
                    case "adaptiveSubdivision_maxRate":
                        priceParams.adaptiveSubdivision_maxRate = int.Parse(strValue);
                        break;
                    case "reflection_subdivs1":
                        priceParams.reflection_subdivs1 = int.Parse(strValue);
                        break;
                    case "reflection_subdivs2":
                        priceParams.reflection_subdivs2 = int.Parse(strValue);
                        break;
                    case "photon_resolution":
                        priceParams.photon_resolution = int.Parse(strValue);
                        break;
                    case "overrideDepth":
                        priceParams.overrideDepth = int.Parse(strValue);
                        break;
                    // In priceParams render_rate is an int, while the same key in
                    // InsertObjValues_SubmitTask stores text on renderParams.
                    case "render_rate":
                        priceParams.render_rate = int.Parse(strValue);
                        break;
                        
                    // RenderElement keeps its text verbatim.
                    case "RenderElement":
                        priceParams.RenderElement = strValue;
                        break;
                    case "dmc_subdivs_mult":
                        priceParams.dmc_subdivs_mult = int.Parse(strValue);
                        break;

                        
                    case "rendTimeType":
                        priceParams.rendTimeType = int.Parse(strValue);
                        break;
                    case "rendNThFrame":
                        priceParams.rendNThFrame = int.Parse(strValue);
                        break;
                    case "rendStart":
                        priceParams.rendStart = int.Parse(strValue);
                        break;
                    case "rendEnd":
                        priceParams.rendEnd = int.Parse(strValue);
                        break;
                    case "rendFileNumberBase":
                        priceParams.rendFileNumberBase = int.Parse(strValue);
                        break;
                    case "rendPickupFrames":
                        priceParams.rendPickupFrames = strValue;
                        break;
                    case "rendertype":
                        priceParams.rendertype = strValue;
                        break;
                    case "renderWidth":
                        priceParams.renderWidth = int.Parse(strValue);
                        break;
                    case "renderHeight":
                        priceParams.renderHeight = int.Parse(strValue);
                        break;
                    case "renderPixelAspect":
                        priceParams.renderPixelAspect = float.Parse(strValue);
                        break;
                    case "RendApertureWidth":
                        priceParams.RendApertureWidth = float.Parse(strValue);
                        break;
                    case "RendImageAspect":
                        priceParams.RendImageAspect = float.Parse(strValue);
                        break;
                    case "rendAtmosphere":
                        priceParams.rendAtmosphere = Convert.ToBoolean(strValue);
                        break;
                    case "renderEffects":
                        priceParams.renderEffects = Convert.ToBoolean(strValue);
                        break;
                    case "renderDisplacements":
                        priceParams.renderDisplacements = Convert.ToBoolean(strValue);
                        break;
                    case "rendColorCheck":
                        priceParams.rendColorCheck = Convert.ToBoolean(strValue);
                        break;
                    case "rendFieldRender":
                        priceParams.rendFieldRender = Convert.ToBoolean(strValue);
                        break;
                    case "rendHidden":
                        priceParams.rendHidden = Convert.ToBoolean(strValue);
                        break;
                    case "rendSimplifyAreaLights":
                        priceParams.rendSimplifyAreaLights = Convert.ToBoolean(strValue);
                        break;
                    case "rendForce2Side":
                        priceParams.rendForce2Side = Convert.ToBoolean(strValue);
                        break;
                    case "rendSuperBlack":
                        priceParams.rendSuperBlack = Convert.ToBoolean(strValue);
                        break;
                    case "rendSaveFile":
                        priceParams.rendSaveFile = Convert.ToBoolean(strValue);
                        break;
                    case "rendOutputFilename":
                        priceParams.rendOutputFilename = strValue;
                        break;
                    case "rendShowVFB":
                        priceParams.rendShowVFB = Convert.ToBoolean(strValue);
                        break;
                    case "rendUseNet":
                        priceParams.rendUseNet = Convert.ToBoolean(strValue);
                        break;
                    case "skipRenderedFrames":
                        priceParams.skipRenderedFrames = Convert.ToBoolean(strValue);
                        break;
                    case "rendUseActiveView":
                        priceParams.rendUseActiveView = Convert.ToBoolean(strValue);
                        break;
                    case "raytracing":
                        priceParams.raytracing = Convert.ToBoolean(strValue);
                        break;
                    case "self_reflect_refract":
                        priceParams.self_reflect_refract = Convert.ToBoolean(strValue);
                        break;
                    case "atmosphere":
                        priceParams.atmosphere = Convert.ToBoolean(strValue);
                        break;
                    case "material_id_rendering_support":
                        priceParams.material_id_rendering_support = Convert.ToBoolean(strValue);
                        break;
                    case "objects_in_raytrace_objects":
                        priceParams.objects_in_raytrace_objects = Convert.ToBoolean(strValue);
                        break;
                    case "atmosphere_in_raytrace_objects":
                        priceParams.atmosphere_in_raytrace_objects = Convert.ToBoolean(strValue);
                        break;
                    case "refract_special_effects":
                        priceParams.refract_special_effects = Convert.ToBoolean(strValue);
                        break;
                    case "enable_raytracing":
                        priceParams.enable_raytracing = Convert.ToBoolean(strValue);
                        break;
                    case "enable_self_reflect_refract":
                        priceParams.enable_self_reflect_refract = Convert.ToBoolean(strValue);
                        break;
                    case "enable_atmosphere":
                        priceParams.enable_atmosphere = Convert.ToBoolean(strValue);
                        break;
                    case "enable_material_id_rendering_support":
                        priceParams.enable_material_id_rendering_support = Convert.ToBoolean(strValue);
                        break;
                    case "enable_objects_in_raytrace_objects":
                        priceParams.enable_objects_in_raytrace_objects = Convert.ToBoolean(strValue);
                        break;
                    case "enable_atmosphere_in_raytrace_objects":
                        priceParams.enable_atmosphere_in_raytrace_objects = Convert.ToBoolean(strValue);
                        break;
                    case "enable_refract_special_effects":
                        priceParams.enable_refract_special_effects = Convert.ToBoolean(strValue);
                        break;
                    case "imageSampler_type":
                        priceParams.imageSampler_type = int.Parse(strValue);
                        break;
                    case "filter_on":
                        priceParams.filter_on = Convert.ToBoolean(strValue);
                        break;
                    case "filter_size":
                        priceParams.filter_size = float.Parse(strValue);
                        break;
                    case "filter_paramA":
                        priceParams.filter_paramA = float.Parse(strValue);
                        break;
                    case "filter_paramB":
                        priceParams.filter_paramB = float.Parse(strValue);
                        break;
                    case "filter_paramC":
                        priceParams.filter_paramC = float.Parse(strValue);
                        break;
                    case "imageSampler_shadingRate":
                        priceParams.imageSampler_shadingRate = int.Parse(strValue);
                        break;
                    case "imageSampler_renderMask_type":
                        priceParams.imageSampler_renderMask_type = int.Parse(strValue);
                        break;
                    case "dmc_balance_subdivs":
                        priceParams.dmc_balance_subdivs = Convert.ToBoolean(strValue);
                        break;
                    // The only case here that appends rather than overwrites: each pair adds one
                    // layer, and repeated values are kept. The key must be sent with exactly this
                    // spelling.
                    case "imageSamper_renderMask_layers":
                        priceParams.imageSamper_renderMask_layers.Add(strValue);
                        break;
                    case "fixedRate_subdivs":
                        priceParams.fixedRate_subdivs = int.Parse(strValue);
                        break;
                    case "fixedRate_rand":
                        priceParams.fixedRate_rand = Convert.ToBoolean(strValue);
                        break;
                    case "twoLevel_showSamples":
                        priceParams.twoLevel_showSamples = Convert.ToBoolean(strValue);
                        break;
                    case "twoLevel_useDMCSamplerThresh":
                        priceParams.twoLevel_useDMCSamplerThresh = Convert.ToBoolean(strValue);
                        break;
                    case "twoLevel_threshold":
                        priceParams.twoLevel_threshold = float.Parse(strValue);
                        break;
                    case "adaptiveSubdivision_threshold":
                        priceParams.adaptiveSubdivision_threshold = float.Parse(strValue);
                        break;
                    case "adaptiveSubdivision_rand":
                        priceParams.adaptiveSubdivision_rand = Convert.ToBoolean(strValue);
                        break;
                    case "adaptiveSubdivision_showSamples":
                        priceParams.adaptiveSubdivision_showSamples = Convert.ToBoolean(strValue);
                        break;
                    case "adaptiveSubdivision_dofMoblurSubdivs":
                        priceParams.adaptiveSubdivision_dofMoblurSubdivs = int.Parse(strValue);
                        break;
                    case "imageSampler_outline":
                        priceParams.imageSampler_outline = Convert.ToBoolean(strValue);
                        break;
                    case "imageSampler_mtlID":
                        priceParams.imageSampler_mtlID = Convert.ToBoolean(strValue);
                        break;
                    case "imageSampler_normal":
                        priceParams.imageSampler_normal = Convert.ToBoolean(strValue);
                        break;
                    // This threshold key uses the same "Samper" spelling as the mask-layer key,
                    // and callers must match it exactly.
                    case "imageSamper_normal_threshold":
                        priceParams.imageSamper_normal_threshold = float.Parse(strValue);
                        break;
                    case "imageSampler_zvalue":
                        priceParams.imageSampler_zvalue = Convert.ToBoolean(strValue);
                        break;
                    case "imageSampler_zvalue_threshold":
                        priceParams.imageSampler_zvalue_threshold = float.Parse(strValue);
                        break;
                    case "progressive_minSamples":
                        priceParams.progressive_minSamples = int.Parse(strValue);
                        break;
                    case "progressive_maxSamples":
                        priceParams.progressive_maxSamples = int.Parse(strValue);
                        break;
                    case "progressive_noise_threshold":
                        priceParams.progressive_noise_threshold = float.Parse(strValue);
                        break;
                    case "progressive_max_render_time":
                        priceParams.progressive_max_render_time = float.Parse(strValue);
                        break;
                    case "progressive_ray_bundle_size":
                        priceParams.progressive_ray_bundle_size = int.Parse(strValue);
                        break;
                    case "progressive_show_mask":
                        priceParams.progressive_show_mask = Convert.ToBoolean(strValue);
                        break;
                    case "gi_ui_view":
                        priceParams.gi_ui_view = int.Parse(strValue);
                        break;
                    case "gi_refractCaustics":
                        priceParams.gi_refractCaustics = Convert.ToBoolean(strValue);
                        break;
                    case "gi_reflectCaustics":
                        priceParams.gi_reflectCaustics = Convert.ToBoolean(strValue);
                        break;
                    case "gi_primary_type":
                        priceParams.gi_primary_type = int.Parse(strValue);
                        break;
                    case "gi_primary_multiplier":
                        priceParams.gi_primary_multiplier = float.Parse(strValue);
                        break;
                    case "gi_secondary_type":
                        priceParams.gi_secondary_type = int.Parse(strValue);
                        break;
                    case "gi_secondary_multiplier":
                        priceParams.gi_secondary_multiplier = float.Parse(strValue);
                        break;
                    case "gi_saturation":
                        priceParams.gi_saturation = float.Parse(strValue);
                        break;
                    case "gi_contrast":
                        priceParams.gi_contrast = float.Parse(strValue);
                        break;
                    case "gi_contrast_base":
                        priceParams.gi_contrast_base = float.Parse(strValue);
                        break;
                    case "gi_saveMapsPerFrame":
                        priceParams.gi_saveMapsPerFrame = Convert.ToBoolean(strValue);
                        break;
                    case "gi_ao_amount":
                        priceParams.gi_ao_amount = float.Parse(strValue);
                        break;
                    case "gi_ao_subdivs":
                        priceParams.gi_ao_subdivs = int.Parse(strValue);
                        break;
                    case "gi_rayDistanceOn":
                        priceParams.gi_rayDistanceOn = Convert.ToBoolean(strValue);
                        break;
                    case "gi_rayDistance":
                        priceParams.gi_rayDistance = float.Parse(strValue);
                        break;
                    case "irradmap_ui_view":
                        priceParams.irradmap_ui_view = int.Parse(strValue);
                        break;
                    case "gi_irradmap_minRate":
                        priceParams.gi_irradmap_minRate = int.Parse(strValue);
                        break;
                    case "gi_irradmap_maxRate":
                        priceParams.gi_irradmap_maxRate = int.Parse(strValue);
                        break;
                    case "gi_irradmap_interpSamples":
                        priceParams.gi_irradmap_interpSamples = int.Parse(strValue);
                        break;
                    case "gi_irradmap_colorThreshold":
                        priceParams.gi_irradmap_colorThreshold = float.Parse(strValue);
                        break;
                    case "gi_irradmap_normalThreshold":
                        priceParams.gi_irradmap_normalThreshold = float.Parse(strValue);
                        break;
                    case "gi_irradmap_distThreshold":
                        priceParams.gi_irradmap_distThreshold = float.Parse(strValue);
                        break;
                    case "gi_irradmap_showSamples":
                        priceParams.gi_irradmap_showSamples = Convert.ToBoolean(strValue);
                        break;
                    case "gi_irradmap_showCalcPhase":
                        priceParams.gi_irradmap_showCalcPhase = Convert.ToBoolean(strValue);
                        break;
                    case "gi_irradmap_showDirectLight":
                        priceParams.gi_irradmap_showDirectLight = Convert.ToBoolean(strValue);
                        break;
                    case "gi_irradmap_preset":
                        priceParams.gi_irradmap_preset = int.Parse(strValue);
                        break;
                    case "adv_irradmap_interpolationType":
                        priceParams.adv_irradmap_interpolationType = int.Parse(strValue);
                        break;
                    case "adv_irradmap_mode":
                        priceParams.adv_irradmap_mode = int.Parse(strValue);
                        break;
                    case "adv_irradmap_dontDelete":
                        priceParams.adv_irradmap_dontDelete = Convert.ToBoolean(strValue);
                        break;
                    case "adv_irradmap_calcInterpSamples":
                        priceParams.adv_irradmap_calcInterpSamples = int.Parse(strValue);
                        break;
                    case "adv_irradmap_useCurrentPassSamples":
                        priceParams.adv_irradmap_useCurrentPassSamples = Convert.ToBoolean(strValue);
                        break;
                    case "adv_irradmap_autoSave":
                        priceParams.adv_irradmap_autoSave = Convert.ToBoolean(strValue);
                        break;
                    case "adv_irradmap_switchToSavedMap":
                        priceParams.adv_irradmap_switchToSavedMap = Convert.ToBoolean(strValue);
                        break;
                    case "adv_irradmap_randomize":
                        priceParams.adv_irradmap_randomize = Convert.ToBoolean(strValue);
                        break;
                    case "adv_irradmap_lookupType":
                        priceParams.adv_irradmap_lookupType = int.Parse(strValue);
                        break;
                    case "adv_irradmap_checkSampleVisibility":
                        priceParams.adv_irradmap_checkSampleVisibility = Convert.ToBoolean(strValue);
                        break;
                    case "adv_irradmap_limitSearchRange":
                        priceParams.adv_irradmap_limitSearchRange = Convert.ToBoolean(strValue);
                        break;
                    case "gi_irradmap_multipleViews":
                        priceParams.gi_irradmap_multipleViews = Convert.ToBoolean(strValue);
                        break;
                    case "gi_irradmap_blurGI":
                        priceParams.gi_irradmap_blurGI = float.Parse(strValue);
                        break;
                    case "gi_irradmap_detail_on":
                        priceParams.gi_irradmap_detail_on = Convert.ToBoolean(strValue);
                        break;
                    case "gi_irradmap_detail_radius":
                        priceParams.gi_irradmap_detail_radius = float.Parse(strValue);
                        break;
                    case "gi_irradmap_detail_subdivsMult":
                        priceParams.gi_irradmap_detail_subdivsMult = float.Parse(strValue);
                        break;
                    case "gi_irradmap_detail_scale":
                        priceParams.gi_irradmap_detail_scale = int.Parse(strValue);
                        break;
                    case "gi_irradmap_previewMode":
                        priceParams.gi_irradmap_previewMode = int.Parse(strValue);
                        break;
                    case "gi_irradmap_interpFrames":
                        priceParams.gi_irradmap_interpFrames = int.Parse(strValue);
                        break;
                    case "caustics_ui_view":
                        priceParams.caustics_ui_view = int.Parse(strValue);
                        break;
                    case "caustics_on":
                        priceParams.caustics_on = Convert.ToBoolean(strValue);
                        break;
                    case "caustics_maxPhotons":
                        priceParams.caustics_maxPhotons = int.Parse(strValue);
                        break;
                    case "caustics_multiplier":
                        priceParams.caustics_multiplier = float.Parse(strValue);
                        break;
                    case "caustics_mode":
                        priceParams.caustics_mode = int.Parse(strValue);
                        break;
                    case "caustics_dontDelete":
                        priceParams.caustics_dontDelete = Convert.ToBoolean(strValue);
                        break;
                    case "caustics_autoSave":
                        priceParams.caustics_autoSave = Convert.ToBoolean(strValue);
                        break;
                    case "caustics_switchToSavedMap":
                        priceParams.caustics_switchToSavedMap = Convert.ToBoolean(strValue);
                        break;
                    case "caustics_showCalcPhase":
                        priceParams.caustics_showCalcPhase = Convert.ToBoolean(strValue);
                        break;
                    case "environment_gi_on":
                        priceParams.environment_gi_on = Convert.ToBoolean(strValue);
                        break;
                    case "environment_gi_color_multiplier":
                        priceParams.environment_gi_color_multiplier = float.Parse(strValue);
                        break;
                    case "environment_gi_map_on":
                        priceParams.environment_gi_map_on = Convert.ToBoolean(strValue);
                        break;
                    case "environment_rr_on":
                        priceParams.environment_rr_on = Convert.ToBoolean(strValue);
                        break;
                    case "environment_rr_color_multiplier":
                        priceParams.environment_rr_color_multiplier = float.Parse(strValue);
                        break;
                    case "environment_rr_map_on":
                        priceParams.environment_rr_map_on = Convert.ToBoolean(strValue);
                        break;
                    case "environment_refract_on":
                        priceParams.environment_refract_on = Convert.ToBoolean(strValue);
                        break;
                    case "environment_refract_color_multiplier":
                        priceParams.environment_refract_color_multiplier = float.Parse(strValue);
                        break;
                    case "environment_refract_map_on":
                        priceParams.environment_refract_map_on = Convert.ToBoolean(strValue);
                        break;
                    case "colormapping_ui_view":
                        priceParams.colormapping_ui_view = int.Parse(strValue);
                        break;
                    case "gbuffer_channelMask":
                        priceParams.gbuffer_channelMask = int.Parse(strValue);
                        break;
                    case "colorMapping_type":
                        priceParams.colorMapping_type = int.Parse(strValue);
                        break;
                    case "colorMapping_darkMult":
                        priceParams.colorMapping_darkMult = float.Parse(strValue);
                        break;
                    case "colorMapping_brightMult":
                        priceParams.colorMapping_brightMult = float.Parse(strValue);
                        break;
                    case "colorMapping_gamma":
                        priceParams.colorMapping_gamma = float.Parse(strValue);
                        break;
                    case "colorMapping_affectBackground":
                        priceParams.colorMapping_affectBackground = Convert.ToBoolean(strValue);
                        break;
                    case "colorMapping_clampOutput":
                        priceParams.colorMapping_clampOutput = Convert.ToBoolean(strValue);
                        break;
                    case "colorMapping_clampLevel":
                        priceParams.colorMapping_clampLevel = float.Parse(strValue);
                        break;
                    case "colorMapping_subpixel":
                        priceParams.colorMapping_subpixel = Convert.ToBoolean(strValue);
                        break;
                    case "colorMapping_adaptationOnly":
                        priceParams.colorMapping_adaptationOnly = int.Parse(strValue);
                        break;
                    case "colorMapping_linearWorkflow":
                        priceParams.colorMapping_linearWorkflow = Convert.ToBoolean(strValue);
                        break;
                    case "camera_type":
                        priceParams.camera_type = int.Parse(strValue);
                        break;
                    case "camera_overrideFOV":
                        priceParams.camera_overrideFOV = Convert.ToBoolean(strValue);
                        break;
                    case "camera_fish_autoDistance":
                        priceParams.camera_fish_autoDistance = Convert.ToBoolean(strValue);
                        break;
                    case "camera_fish_distance":
                        priceParams.camera_fish_distance = float.Parse(strValue);
                        break;
                    case "dof_on":
                        priceParams.dof_on = Convert.ToBoolean(strValue);
                        break;
                    case "dof_getFromCamera":
                        priceParams.dof_getFromCamera = Convert.ToBoolean(strValue);
                        break;
                    case "dof_subdivs":
                        priceParams.dof_subdivs = int.Parse(strValue);
                        break;
                    case "dof_bias":
                        priceParams.dof_bias = float.Parse(strValue);
                        break;
                    case "dof_sides_on":
                        priceParams.dof_sides_on = Convert.ToBoolean(strValue);
                        break;
                    case "dof_sides_num":
                        priceParams.dof_sides_num = int.Parse(strValue);
                        break;
                    case "dof_anisotropy":
                        priceParams.dof_anisotropy = float.Parse(strValue);
                        break;
                    case "moblur_on":
                        priceParams.moblur_on = Convert.ToBoolean(strValue);
                        break;
                    case "camera_motion_blur":
                        priceParams.camera_motion_blur = Convert.ToBoolean(strValue);
                        break;
                    case "moblur_duration":
                        priceParams.moblur_duration = float.Parse(strValue);
                        break;
                    case "moblur_intervalCenter":
                        priceParams.moblur_intervalCenter = float.Parse(strValue);
                        break;
                    case "moblur_geomSamples":
                        priceParams.moblur_geomSamples = int.Parse(strValue);
                        break;
                    case "moblur_prepassSamples":
                        priceParams.moblur_prepassSamples = int.Parse(strValue);
                        break;
                    case "moblur_dmc_minSamples":
                        priceParams.moblur_dmc_minSamples = int.Parse(strValue);
                        break;
                    case "moblur_geometryParticles":
                        priceParams.moblur_geometryParticles = Convert.ToBoolean(strValue);
                        break;
                    case "moblur_bias":
                        priceParams.moblur_bias = float.Parse(strValue);
                        break;
                    case "moblur_shutterEfficiency":
                        priceParams.moblur_shutterEfficiency = float.Parse(strValue);
                        break;
                    case "system_distributedRender":
                        priceParams.system_distributedRender = Convert.ToBoolean(strValue);
                        break;
                    case "system_raycaster_maxLevels":
                        priceParams.system_raycaster_maxLevels = int.Parse(strValue);
                        break;
                    case "system_raycaster_faceLevelCoeff":
                        priceParams.system_raycaster_faceLevelCoeff = float.Parse(strValue);
                        break;
                    case "system_raycaster_memLimit":
                        priceParams.system_raycaster_memLimit = int.Parse(strValue);
                        break;
                    case "system_raycaster_optLevel":
                        priceParams.system_raycaster_optLevel = int.Parse(strValue);
                        break;
                    case "system_region_x":
                        priceParams.system_region_x = int.Parse(strValue);
                        break;
                    case "system_region_meaning":
                        priceParams.system_region_meaning = int.Parse(strValue);
                        break;
                    case "system_region_sequence":
                        priceParams.system_region_sequence = int.Parse(strValue);
                        break;
                    case "system_region_sequence_reverse":
                        priceParams.system_region_sequence_reverse = int.Parse(strValue);
                        break;
                    case "system_previousRender":
                        priceParams.system_previousRender = int.Parse(strValue);
                        break;
                    case "system_frameStamp_on":
                        priceParams.system_frameStamp_on = Convert.ToBoolean(strValue);
                        break;
                    case "system_frameStamp_string":
                        priceParams.system_frameStamp_string = strValue;
                        break;
                    case "system_frameStamp_fullWidth":
                        priceParams.system_frameStamp_fullWidth = Convert.ToBoolean(strValue);
                        break;
                    case "system_frameStamp_justify":
                        priceParams.system_frameStamp_justify = int.Parse(strValue);
                        break;
                    case "system_workInCameraSpace":
                        priceParams.system_workInCameraSpace = Convert.ToBoolean(strValue);
                        break;
                    case "system_checkForMissingFiles":
                        priceParams.system_checkForMissingFiles = Convert.ToBoolean(strValue);
                        break;
                    case "system_optimizedAtmospherics":
                        priceParams.system_optimizedAtmospherics = Convert.ToBoolean(strValue);
                        break;
                    case "system_lowThreadPriority":
                        priceParams.system_lowThreadPriority = Convert.ToBoolean(strValue);
                        break;
                    case "system_vrayLog_show":
                        priceParams.system_vrayLog_show = Convert.ToBoolean(strValue);
                        break;
                    case "system_vrayLog_level":
                        priceParams.system_vrayLog_level = int.Parse(strValue);
                        break;
                    case "system_numThreads":
                        priceParams.system_numThreads = int.Parse(strValue);
                        break;
                    case "system_embree_on":
                        priceParams.system_embree_on = Convert.ToBoolean(strValue);
                        break;
                    case "system_embree_highPrecision":
                        priceParams.system_embree_highPrecision = Convert.ToBoolean(strValue);
                        break;
                    case "system_embree_conserveMemory":
                        priceParams.system_embree_conserveMemory = Convert.ToBoolean(strValue);
                        break;
                    case "dmc_timeDependent":
                        priceParams.dmc_timeDependent = Convert.ToBoolean(strValue);
                        break;
                    case "dmc_importanceSampling":
                        priceParams.dmc_importanceSampling = float.Parse(strValue);
                        break;
                    case "dmc_earlyTermination_threshold":
                        priceParams.dmc_earlyTermination_threshold = float.Parse(strValue);
                        break;
                    case "dmc_pathSampler_type":
                        priceParams.dmc_pathSampler_type = int.Parse(strValue);
                        break;
                    case "photonMap_autoDist":
                        priceParams.photonMap_autoDist = Convert.ToBoolean(strValue);
                        break;
                    case "photonMap_maxPhotons":
                        priceParams.photonMap_maxPhotons = int.Parse(strValue);
                        break;
                    case "photonMap_convert":
                        priceParams.photonMap_convert = Convert.ToBoolean(strValue);
                        break;
                    case "photonMap_interpSamples":
                        priceParams.photonMap_interpSamples = int.Parse(strValue);
                        break;
                    case "photonMap_multiplier":
                        priceParams.photonMap_multiplier = float.Parse(strValue);
                        break;
                    case "photonMap_convexHullEstimate":
                        priceParams.photonMap_convexHullEstimate = Convert.ToBoolean(strValue);
                        break;
                    case "photonMap_storeDirectLight":
                        priceParams.photonMap_storeDirectLight = Convert.ToBoolean(strValue);
                        break;
                    case "photonMap_retraceBounces":
                        priceParams.photonMap_retraceBounces = int.Parse(strValue);
                        break;
                    case "photonMap_dontDelete":
                        priceParams.photonMap_dontDelete = Convert.ToBoolean(strValue);
                        break;
                    case "photonMap_switchToSavedMap":
                        priceParams.photonMap_switchToSavedMap = Convert.ToBoolean(strValue);
                        break;
                    case "photonMap_showCalcPhase":
                        priceParams.photonMap_showCalcPhase = Convert.ToBoolean(strValue);
                        break;
                    case "options_ui_view":
                        priceParams.options_ui_view = int.Parse(strValue);
                        break;
                    case "options_displacement":
                        priceParams.options_displacement = Convert.ToBoolean(strValue);
                        break;
                    case "options_lights":
                        priceParams.options_lights = Convert.ToBoolean(strValue);
                        break;
                    case "options_shadows":
                        priceParams.options_shadows = Convert.ToBoolean(strValue);
                        break;
                    case "options_defaultLights":
                        priceParams.options_defaultLights = int.Parse(strValue);
                        break;
                    case "options_overrideDepth_on":
                        priceParams.options_overrideDepth_on = Convert.ToBoolean(strValue);
                        break;
                    case "options_overrideDepth":
                        priceParams.options_overrideDepth = int.Parse(strValue);
                        break;
                    case "options_maps":
                        priceParams.options_maps = Convert.ToBoolean(strValue);
                        break;
                    case "options_filterMaps":
                        priceParams.options_filterMaps = Convert.ToBoolean(strValue);
                        break;
                    case "options_transpMaxLevels":
                        priceParams.options_transpMaxLevels = int.Parse(strValue);
                        break;
                    case "options_transpCutoff":
                        priceParams.options_transpCutoff = float.Parse(strValue);
                        break;
                    case "options_dontRenderImage":
                        priceParams.options_dontRenderImage = Convert.ToBoolean(strValue);
                        break;
                    case "options_overrideMtl_on":
                        priceParams.options_overrideMtl_on = Convert.ToBoolean(strValue);
                        break;
                    case "options_showGIOnly":
                        priceParams.options_showGIOnly = Convert.ToBoolean(strValue);
                        break;
                    case "options_ray_bias":
                        priceParams.options_ray_bias = float.Parse(strValue);
                        break;
                    case "options_glossyEffects":
                        priceParams.options_glossyEffects = Convert.ToBoolean(strValue);
                        break;
                    case "options_geom_backfaceCull":
                        priceParams.options_geom_backfaceCull = Convert.ToBoolean(strValue);
                        break;
                    case "options_mtl_filterMaps_indirect":
                        priceParams.options_mtl_filterMaps_indirect = Convert.ToBoolean(strValue);
                        break;
                    case "options_useLegacyModels":
                        priceParams.options_useLegacyModels = Convert.ToBoolean(strValue);
                        break;
                    case "options_use3dsMaxPhotometricUnits":
                        priceParams.options_use3dsMaxPhotometricUnits = Convert.ToBoolean(strValue);
                        break;
                    case "options_maxRayIntensity_on":
                        priceParams.options_maxRayIntensity_on = Convert.ToBoolean(strValue);
                        break;
                    case "options_maxRayIntensity":
                        priceParams.options_maxRayIntensity = float.Parse(strValue);
                        break;
                    case "options_probabilisticLights":
                        priceParams.options_probabilisticLights = Convert.ToBoolean(strValue);
                        break;
                    case "options_probabilisticLightsCount":
                        priceParams.options_probabilisticLightsCount = int.Parse(strValue);
                        break;
                    case "output_on":
                        priceParams.output_on = Convert.ToBoolean(strValue);
                        break;
                    case "output_aspectlock":
                        priceParams.output_aspectlock = Convert.ToBoolean(strValue);
                        break;
                    case "output_imageaspect":
                        priceParams.output_imageaspect = float.Parse(strValue);
                        break;
                    case "output_width":
                        priceParams.output_width = int.Parse(strValue);
                        break;
                    case "output_height":
                        priceParams.output_height = int.Parse(strValue);
                        break;
                    case "output_aspect":
                        priceParams.output_aspect = float.Parse(strValue);
                        break;
                    case "output_saveFile":
                        priceParams.output_saveFile = Convert.ToBoolean(strValue);
                        break;
                    case "output_fileName":
                        priceParams.output_fileName = strValue;
                        break;
                    case "output_saveRawFile":
                        priceParams.output_saveRawFile = Convert.ToBoolean(strValue);
                        break;
                    case "output_useram":
                        priceParams.output_useram = Convert.ToBoolean(strValue);
                        break;
                    case "output_genpreview":
                        priceParams.output_genpreview = Convert.ToBoolean(strValue);
                        break;
                    case "output_splitgbuffer":
                        priceParams.output_splitgbuffer = Convert.ToBoolean(strValue);
                        break;
                    case "output_getsetsfrommax":
                        priceParams.output_getsetsfrommax = Convert.ToBoolean(strValue);
                        break;
                    case "output_splitRGB":
                        priceParams.output_splitRGB = Convert.ToBoolean(strValue);
                        break;
                    case "output_splitAlpha":
                        priceParams.output_splitAlpha = Convert.ToBoolean(strValue);
                        break;
                    case "output_renderType":
                        priceParams.output_renderType = int.Parse(strValue);
                        break;
                    case "output_regxmin":
                        priceParams.output_regxmin = int.Parse(strValue);
                        break;
                    case "output_regxmax":
                        priceParams.output_regxmax = int.Parse(strValue);
                        break;
                    case "output_regymin":
                        priceParams.output_regymin = int.Parse(strValue);
                        break;
                    case "output_regymax":
                        priceParams.output_regymax = int.Parse(strValue);
                        break;
                    case "output_force32bit_3dsmax_vfb":
                        priceParams.output_force32bit_3dsmax_vfb = Convert.ToBoolean(strValue);
                        break;
                    case "output_rawExrUseHalf":
                        priceParams.output_rawExrUseHalf = Convert.ToBoolean(strValue);
                        break;
                    case "output_rawExrDeep":
                        priceParams.output_rawExrDeep = Convert.ToBoolean(strValue);
                        break;
                    case "displacement_overrideMax":
                        priceParams.displacement_overrideMax = Convert.ToBoolean(strValue);
                        break;
                    case "displacement_edgeLength":
                        priceParams.displacement_edgeLength = float.Parse(strValue);
                        break;
                    case "displacement_viewDependent":
                        priceParams.displacement_viewDependent = Convert.ToBoolean(strValue);
                        break;
                    case "displacement_maxSubdivs":
                        priceParams.displacement_maxSubdivs = int.Parse(strValue);
                        break;
                    case "displacement_tightBounds":
                        priceParams.displacement_tightBounds = Convert.ToBoolean(strValue);
                        break;
                    case "displacement_amount":
                        priceParams.displacement_amount = float.Parse(strValue);
                        break;
                    case "displacement_relative":
                        priceParams.displacement_relative = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_ui_view":
                        priceParams.lightcache_ui_view = int.Parse(strValue);
                        break;
                    case "lightcache_sampleSize":
                        priceParams.lightcache_sampleSize = float.Parse(strValue);
                        break;
                    case "lightcache_filter_type":
                        priceParams.lightcache_filter_type = int.Parse(strValue);
                        break;
                    case "lightcache_filter_size":
                        priceParams.lightcache_filter_size = float.Parse(strValue);
                        break;
                    // lightcache_showCalcPhase and lightcache_storeDirectLight are parsed as
                    // integers, so "true" fails here even though most other flags are booleans.
                    case "lightcache_showCalcPhase":
                        priceParams.lightcache_showCalcPhase = int.Parse(strValue);
                        break;
                    case "lightcache_storeDirectLight":
                        priceParams.lightcache_storeDirectLight = int.Parse(strValue);
                        break;
                    case "lightcache_multipleViews":
                        priceParams.lightcache_multipleViews = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_mode":
                        priceParams.lightcache_mode = int.Parse(strValue);
                        break;
                    case "lightcache_retrace_on":
                        priceParams.lightcache_retrace_on = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_retrace_threshold":
                        priceParams.lightcache_retrace_threshold = float.Parse(strValue);
                        break;
                    case "lightcache_interpSamples":
                        priceParams.lightcache_interpSamples = int.Parse(strValue);
                        break;
                    case "lightcache_prefilter_samples":
                        priceParams.lightcache_prefilter_samples = int.Parse(strValue);
                        break;
                    case "lightcache_dontDelete":
                        priceParams.lightcache_dontDelete = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_autoSave":
                        priceParams.lightcache_autoSave = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_switchToSavedMap":
                        priceParams.lightcache_switchToSavedMap = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_useForGlossyRays":
                        priceParams.lightcache_useForGlossyRays = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_adaptiveTracing":
                        priceParams.lightcache_adaptiveTracing = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_adaptiveTracing_dirsOnly":
                        priceParams.lightcache_adaptiveTracing_dirsOnly = Convert.ToBoolean(strValue);
                        break;
                    case "lightcache_minPathsPerSample":
                        priceParams.lightcache_minPathsPerSample = int.Parse(strValue);
                        break;
                    // From here on, scene statistics such as subdiv totals, material and light
                    // counts and depths are stored as raw strings with no numeric check, so any
                    // text is accepted.
                    case "reflection_subdivsall":
                        priceParams.reflection_subdivsall = strValue;
                        break;
                    case "refraction_subdivsall":
                        priceParams.refraction_subdivsall = strValue;
                        break;
                    case "bumpOnNum":
                        priceParams.bumpOnNum = strValue;
                        break;
                    case "displaceOnNum":
                        priceParams.displaceOnNum = strValue;
                        break;
                    case "reflectZeroNum":
                        priceParams.reflectZeroNum = strValue;
                        break;
                    case "reflectNonZeroNum":
                        priceParams.reflectNonZeroNum = strValue;
                        break;
                    case "refractZeroNum":
                        priceParams.refractZeroNum = strValue;
                        break;
                    case "refractNonZeroNum":
                        priceParams.refractNonZeroNum = strValue;
                        break;
                    case "materialNum":
                        priceParams.materialNum = strValue;
                        break;
                    case "reflectMaxDepth":
                        priceParams.reflectMaxDepth = strValue;
                        break;
                    case "refractMaxDepth":
                        priceParams.refractMaxDepth = strValue;
                        break;
                    case "reflectMaxDepthAll":
                        priceParams.reflectMaxDepthAll = strValue;
                        break;
                    case "refractMaxDepthAll":
                        priceParams.refractMaxDepthAll = strValue;
                        break;
                    case "reflectMaxDepthAverage":
                        priceParams.reflectMaxDepthAverage = strValue;
                        break;
                    case "refractMaxDepthAverage":
                        priceParams.refractMaxDepthAverage = strValue;
                        break;
                    case "Faces":
                        priceParams.Faces = strValue;
                        break;
                    case "allsubNum":
                        priceParams.allsubNum = strValue;
                        break;
                    case "lightSubMax":
                        priceParams.lightSubMax = strValue;
                        break;
                    case "TargetNum":
                        priceParams.TargetNum = strValue;
                        break;
                    case "FreeNum":
                        priceParams.FreeNum = strValue;
                        break;
                    case "VRayLightNum":
                        priceParams.VRayLightNum = strValue;
                        break;
                    case "VR1_Num":
                        priceParams.VR1_Num = strValue;
                        break;
                    case "VR2_Num":
                        priceParams.VR2_Num = strValue;
                        break;
                    case "Free_LinearNum":
                        priceParams.Free_LinearNum = strValue;
                        break;
                    case "Free_AreaNum":
                        priceParams.Free_AreaNum = strValue;
                        break;
                    case "Free_DiscNum":
                        priceParams.Free_DiscNum = strValue;
                        break;
                    case "Free_SphereNum":
                        priceParams.Free_SphereNum = strValue;
                        break;
                    case "Free_CylinderNum":
                        priceParams.Free_CylinderNum = strValue;
                        break;
                    case "Target_CylinderNum":
                        priceParams.Target_CylinderNum = strValue;
                        break;
                    case "Target_AreaNum":
                        priceParams.Target_AreaNum = strValue;
                        break;
                    case "Target_DiscNum":
                        priceParams.Target_DiscNum = strValue;
                        break;
                    case "Target_SphereNum":
                        priceParams.Target_SphereNum = strValue;
                        break;
                    case "Target_LinearNum":
                        priceParams.Target_LinearNum = strValue;
                        break;
                    case "targetSpotNum":
                        priceParams.targetSpotNum = strValue;
                        break;
                    case "freeSpotNum":
                        priceParams.freeSpotNum = strValue;
                        break;
                    case "TargetDirectionallightNum":
                        priceParams.TargetDirectionallightNum = strValue;
                        break;
                    case "DirectionallightNum":
                        priceParams.DirectionallightNum = strValue;
                        break;
                    case "OmnilightNum":
                        priceParams.OmnilightNum = strValue;
                        break;

                    // alllightCount is stored as text like the per-type light counts before it;
                    // nothing here checks that it equals their sum.
                    case "alllightCount":
                        priceParams.alllightCount = strValue;
                        break;
                    case "atom":
                        priceParams.atom = strValue;
                        break;
                    case "effect":
                        priceParams.effect = strValue;
                        break;
                    case "allEffectNum":
                        priceParams.allEffectNum = strValue;
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// 插入提交数据-提交的参数
        /// </summary>
        /// <param name="objValue"></param>
        public string InsertObjValues_SubmitTask(string objValue)
        {

            // Stores one "key:value" pair in renderParams using the same first-colon split. It
            // returns "00" for handled and unknown keys alike. It returns "01" when parsing or
            // indexing throws, after a modal message box naming the raw pair.
            try
            {
                // A pair with no colon makes the Substring below throw, so this method reports it
                // with the message box and "01".
                string strKey = objValue.Split(':')[0];
                string strValue = objValue.Substring(strKey.Length + 1, objValue.Length - strKey.Length - 1);
                switch (strKey)
                {
                    case "er_output_file":
                        renderParams.er_output_file = strValue;
                        break;
                    case "texturePath":
                        renderParams.texturePath = strValue;
                        break;
                    case "shaderPath":
                        renderParams.shaderPath = strValue;
                        break;
                    case "render_rate":
                        renderParams.render_rate = strValue;
                        break;
                    case "key_frames":
                        renderParams.key_frames = strValue;
                        break;
                    case "render_continue":
                        renderParams.render_continue = int.Parse(strValue);
                        break;
                    // Each "cameras" pair appends one entry; duplicates and order are kept.
                    case "cameras":
                        renderParams.cameras.Add(strValue);
                        break;
                    // Builds commitpath with slot 0 reserved for the main scene path, which
                    // "renderfiles" or setRenderFilePath fills later. Unique parts go from index 1
                    // on: "a|b|a" gives [null, "a", "b"], and an empty value gives [""]. Each
                    // "file" pair replaces the whole array, discarding any earlier slot 0.
                    case "file":
                        if (strValue != "")
                        {
                            string[] tempStr = strValue.Split('|');
                            List<string> slist = new List<string>();
                            for (int i = 0; i < tempStr.Length; i++)
                            {
                                if (!slist.Contains(tempStr[i]))
                                {
                                    slist.Add(tempStr[i]);
                                }
                            }
                            // The array is one longer than the unique list so index 0 stays free
                            // for the scene path.
                            renderParams.commitpath = new string[slist.Count + 1];
                            // Numbering starts at 1 to skip the reserved first slot.
                            int num = 1;
                            foreach (string s in slist)
                            {
                                renderParams.commitpath[num] = s;
                                num++;
                            }
                            
                        }
                        else
                        {
                            // With no extra files the array has just the reserved slot, set to ""
                            // so it serializes as text rather than being dropped as null.
                            renderParams.commitpath = new string[1] { "" };
                        }
                        break;
                    // Writes slot 0 of the existing array, so it must come after a "file" pair. If
                    // commitpath has not been allocated, the indexing throws and the method
                    // returns "01".
                    case "renderfiles":
                        renderParams.commitpath[0] = strValue;
                        break;
                    case "foundMapFile":
                        renderParams.foundMapFile = int.Parse(strValue);
                        break;
                    case "foundOtherFile":
                        renderParams.foundOtherFile = int.Parse(strValue);
                        break;
                    case "foundPhotonFile":
                        renderParams.foundPhotonFile = int.Parse(strValue);
                        break;
                    case "foundProxyFile":
                        renderParams.foundProxyFile = int.Parse(strValue);
                        break;
                    case "foundWwwFile":
                        renderParams.foundWwwFile = int.Parse(strValue);
                        break;
                    case "frames":
                        renderParams.frames = strValue;
                        break;
                    case "height":
                        renderParams.height = int.Parse(strValue);
                        break;
                    case "max_output_file":
                        renderParams.max_output_file = strValue;
                        break;
                    case "mul_flag":
                        renderParams.mul_flag = int.Parse(strValue);
                        break;
                    case "name":
                        renderParams.name = strValue;
                        break;
                    // The text after the colon is ignored. The key only stores the current
                    // priceParams into renderParams so it is serialized with the task.
                    case "priceparams":
                        renderParams.priceparams = priceParams;
                        break;
                    case "render_mode":   
                        renderParams.render_mode = int.Parse(strValue);
                        break;
                    case "renderer":
                        renderParams.renderer = strValue;
                        break;
                    case "software":
                        renderParams.software = strValue;
                        break;
                    case "usedMapFile":
                        renderParams.usedMapFile = int.Parse(strValue);
                        break;
                    case "usedOtherFile":
                        renderParams.usedOtherFile = int.Parse(strValue);
                        break;
                    case "usedPhotonFile":
                        renderParams.usedPhotonFile = int.Parse(strValue);
                        break;
                    case "usedProxyFile":
                        renderParams.usedProxyFile = int.Parse(strValue);
                        break;
                    case "usedWwwFile":
                        renderParams.usedWwwFile = int.Parse(strValue);
                        break;
                    case "vr_mode":
                        renderParams.vr_mode = strValue;
                        break;
                    case "vrcmap_file":
                        renderParams.vrcmap_file = strValue;
                        break;
                    case "vrimap_file":
                        renderParams.vrimap_file = strValue;
                        break;
                    case "vrlmap_file":
                        renderParams.vrlmap_file = strValue;
                        break;
                    case "vrpmap_file":
                        renderParams.vrpmap_file = strValue;
                        break;
                    case "width":
                        renderParams.width = int.Parse(strValue);
                        break;
                    case "isNewPlugin":
                        renderParams.isNewPlugin = strValue;
                        break;
                    // Unknown keys fall through without error and still produce "00".
                    default:
                        break;
                }

                // "00" means the pair was accepted or ignored, not that a field changed.
                return "00";

            }
            catch (Exception ex)
            {
                // The message shows the whole raw pair, so the user sees which key failed.
                MessageBox.Show("from dll:" + objValue + "," + ex.Message);
                return "01";
            }
        }

        /// <summary>
        /// 设置文件渲染路径
        /// </summary>
        /// <param name="strMaxFilePath"></param>
        public bool setRenderFilePath(string strMaxFilePath)
        {
            try
            {
                // Overwrites the reserved first slot of commitpath. It returns false when the
                // array is missing or empty, because the indexing then throws.
                renderParams.commitpath[0] = strMaxFilePath;
                return true;
            }
            catch
            {
                // false signals only that slot 0 could not be written; nothing else is changed.
                return false;
            }
        }


        /// <summary>
        /// 检查名称输入
        /// </summary>
        /// <param name="taskName">任务名称</param>
        /// <returns>00|名称：满足条件 01|名称：含有非法字符</returns>
        public string CheckInputData(string taskName)
        {
            // Cuts the name to 40 characters before checking, so a forbidden character beyond
            // position 40 is removed rather than reported. A 45-character name with "*" at index
            // 43 returns "00|" plus the first 40 characters. A null name throws to the caller.
            if (taskName.Length > 40) {
                taskName = taskName.Substring(0, 40);
            }
            // Only these four characters are checked; everything else, including other
            // punctuation, passes.
            if (taskName.Contains("<") || taskName.Contains(">") || taskName.Contains(",") || taskName.Contains("*")) {

                return "01|"+taskName;
            } else {
                return "00|"+taskName;
            }
           
        }


        /// <summary>
        /// 验证渲染帧输入 规则   格式0-500  0,80-90 ,80-99:5 ,80,90,0,1,2,3
        /// </summary>
        /// <param name="strFrames">渲染帧</param>
        /// <returns>0:错误 1.渲染帧：满足条件</returns>
        public string CheckFrames(string strFrames)
        {
            // Trailing commas are dropped first, so "1-5,8," is checked as "1-5,8". Two regexes
            // are tried: lineRegex accepts one range with a mandatory step and optional negative
            // ends, such as "0-100:5" or "-10--2:2". commaRegex accepts non-negative numbers or
            // ranges of up to six digits joined by commas, such as "1-2,3,4-8". A match returns
            // "1." plus the trimmed string; anything else returns "0".
            strFrames = strFrames.TrimEnd(',');
            // The step group is required, so a plain "0-500" never matches this pattern and is
            // accepted by commaRegex instead. A negative start without a step, like "-5-3",
            // matches neither pattern.
            Regex lineRegex = new Regex("^-?\\d{1,6}(--?\\d{1,6}(:\\d{1,6}))$");
            //匹配类似"1-2,3,4-8,6-9"类型的正则
            Regex commaRegex = new Regex("^\\d{1,6}(-\\d{1,6})?(,\\d{1,6}(-\\d{1,6})?)*$");
            // Both patterns are evaluated every time, and either match is enough.
            bool matchResult = lineRegex.Match(strFrames).Success;
            bool matchResult2 = commaRegex.Match(strFrames).Success;
            // Only the shape of the string is checked here; start and end values are not compared
            // with each other.
            if (matchResult || matchResult2)
            {
                Console.WriteLine("1");
                // The trimmed string is returned after the "1." prefix, so callers receive the
                // normalized form without trailing commas.
                return "1."+strFrames;

            }
            else
            {
                Console.WriteLine("0");
                return "0";

            }
        }

        /// <summary>
        /// 统计渲染帧总数
        /// </summary>
        /// <param name="strFrames"></param>
        /// <returns></returns>
        private int SumFrames(string strFrames)
        {

            // Counts the frames described by a frame string. Text with no comma and no dash counts
            // as one frame. A stepped range gives (end - start) / step + 1 with integer division.
            // A comma list adds end - start + 1 for each ascending range and 1 for each single
            // number. For example, "0-10:3" gives 4 (0, 3, 6, 9) and "1-5,8" gives 6.
            if (!strFrames.Contains(",") && !strFrames.Contains("-"))
            {
                return 1;
            }
            int count = 0;
            int startVal = 0;
            int endVal = 0;
            String[] parts;
            // A colon switches to the single stepped-range form that CheckFrames accepts through
            // lineRegex.
            if (strFrames.Contains(":"))
            {
                // parts[0] holds the range and parts[1] the step; anything after a second colon is
                // ignored.
                parts = strFrames.Split(':');
                String range = parts[0];
                int step = int.Parse(parts[1]);
                // A negative start needs special parsing, because splitting on "-" would leave an
                // empty first element.
                if (range.StartsWith("-"))
                {

                    // The dash search skips the leading sign. In "-10-5", afterSign is "10-5" and
                    // dashIndex is 2.
                    string afterSign = range.Substring(1);
                    int dashIndex = afterSign.IndexOf('-');
                    // dashIndex counts from afterSign, which is one character shorter than range,
                    // so Substring(0, 3) of "-10-5" yields "-10".
                    startVal = int.Parse(range.Substring(0, dashIndex + 1));    //开始帧
                    // The end starts at dashIndex + 2, past the sign offset and the separator
                    // dash. For "-10-5" this is Substring(4, 1), which is "5". For "-10--2" it is
                    // Substring(4, 2), which is "-2", so negative ends also parse.
                    endVal = int.Parse(range.Substring(dashIndex + 2, range.Length - dashIndex - 2));       //结束帧
                    // An equal start and end, or a zero step, counts as one frame instead of
                    // dividing by zero. "-10-5:5" gives (5 + 10) / 5 + 1 = 4.
                    if (startVal == endVal || step == 0)
                    {
                        count++;
                    }
                    else
                    {
                        count = (endVal - startVal) / step + 1;
                    }
                }
                else
                {
                    // A non-negative start splits cleanly on "-" into start and end.
                    String[] bounds = range.Split('-');
                    startVal = int.Parse(bounds[0]);  //开始帧
                    endVal = int.Parse(bounds[1]);    //结束帧

                    // A zero step is treated as one frame. Otherwise "0-10:3" gives 10 / 3 + 1 =
                    // 4, with the division truncating toward zero.
                    count = step == 0 ? 1 : (endVal - startVal) / step + 1;

                }

            }
            else
            {
                // The comma form adds up each comma-separated part separately.
                parts = strFrames.Split(',');
                foreach (string cLine in parts)
                {
                    if (cLine.Contains("-"))
                    {
                        String[] bounds = cLine.Split('-');
                        // A part that splits into other than two pieces, such as "-3-5", adds
                        // nothing to the count.
                        if (bounds.Length == 2)
                        {
                            endVal = int.Parse(bounds[1]);
                            startVal = int.Parse(bounds[0]);
                            // A descending range such as "9-2" adds nothing, not a negative
                            // amount.
                            if (endVal >= startVal)
                            {
                                count = count + endVal - startVal + 1;
                            }
                        }
                    }
                    else
                    {
                        // Each part without a dash is a single frame.
                        count++;

                    }
                }
            }
            return count;
        }


        /// <summary>
        /// 检查关键帧 规则：必须在渲染帧内，最多3个数字,之间不能有重复
        /// </summary>
        /// <param name="strFrames">渲染帧</param>
        /// <param name="strKeyFrames">关键帧</param>
        /// <returns></returns>
        public string CheckKeyFrames(string strFrames, string strKeyFrames)
        {
            // Returns "-1" when either string is empty. It returns "2" when the key list is not
            // comma-separated integers or has more than three entries, "0" when a key is outside
            // the render frames, "3" for a repeated key, and "1" when the keys are valid. The
            // checks run in that order, so an out-of-range key is reported before a duplicate.
            if (strKeyFrames == "" || strFrames == "")
            {
                return "-1";
            }
            //检测是否为数字
            Regex lineRegex = new Regex("^-?\\d{1,6}(,-?\\d{1,6})*$");
            // Keys may be negative and up to six digits each, separated by single commas with no
            // spaces.
            bool matchResult = lineRegex.Match(strKeyFrames).Success;
            if (!matchResult)
            {
                return "2";
            }

            string[] strKeyArr = strKeyFrames.Split(',');
            // Four or more keys are reported with the same "2" code as malformed input.
            if (strKeyArr.Length > 3)
            {
                //关键帧数目大于3
                return "2";
            }
            int StartVal = 0;
            int EndVal = 0;
            // The stepped form parses its bounds the same way SumFrames does, and a key counts
            // only if stepping from the start reaches it.
            if (strFrames.Contains(":"))
            {
                String[] subStr = strFrames.Split(':');
                String subStr0 = subStr[0];
                int step = int.Parse(subStr[1]);
                // The leading-sign branch uses the same index arithmetic as SumFrames, so "-10--2"
                // yields start -10 and end -2.
                if (subStr0.StartsWith("-"))
                {

                    string afterSign = subStr0.Substring(1);
                    int dashIndex = afterSign.IndexOf('-');
                    StartVal = int.Parse(subStr0.Substring(0, dashIndex + 1));     //开始帧
                    EndVal = int.Parse(subStr0.Substring(dashIndex + 2, subStr0.Length - dashIndex - 2));        //结束帧
                }
                else
                {
                    String[] strPara = subStr0.Split('-');
                    StartVal = int.Parse(strPara[0]);  //开始帧
                    EndVal = int.Parse(strPara[1]);    //结束帧
                }
                foreach (String subKey in strKeyArr)
                {
                    //检查是否在渲染帧内
                    bool bIsPresent = false;
                    int j = 0;
                    // j walks start, start + step and so on while it stays between start and end.
                    // With "0-10:5", key "5" is found at the second step. Key "3" visits 0, 5 and
                    // 10, then 15 ends the loop and the method returns "0". A negative step leaves
                    // the range after the first test.
                    for (j = StartVal; j >= StartVal && j <= EndVal;)
                    {
                        int subKeyT = int.Parse(subKey);
                        if (subKeyT == j)
                        {
                            bIsPresent = true;
                            break;
                        }
                        // With a zero step only the start frame itself can match, which avoids an
                        // endless loop.
                        if (step == 0) break;
                        j = j + step;
                    }
                    if (!bIsPresent)
                    {
                        return "0";
                    }
                }

            }
            else
            {
                // The comma form accepts a key that equals a single listed frame or falls inside
                // an ascending range.
                String[] subStr = strFrames.Split(',');
                foreach (String subKey in strKeyArr)
                {
                    //检查是否在渲染帧内
                    bool bIsPresent = false;
                    int subKeyT = int.Parse(subKey);
                    foreach (String subStrTemp in subStr)
                    {
                        // Each part is tested in turn, and the first matching part ends the search
                        // for that key.
                        if (subStrTemp.Contains("-"))
                        {
                            String[] subStringTemp = subStrTemp.Split('-');
                            if (subStringTemp.Length == 2)
                            {
                                EndVal = int.Parse(subStringTemp[1]);
                                StartVal = int.Parse(subStringTemp[0]);
                            }
                            // A descending range such as "9-2" never contains a key, matching the
                            // way SumFrames counts it as zero frames.
                            if (EndVal >= StartVal && subKeyT >= StartVal && subKeyT <= EndVal)
                            {
                                bIsPresent = true;
                                break;
                            }
                        }
                        else
                        {
                            // Non-range parts are parsed as integers, so strFrames is expected to
                            // be in a form CheckFrames accepts. An empty part such as the one in
                            // "1,,2" makes int.Parse throw out of this method.
                            if (subKeyT == int.Parse(subStrTemp))
                            {
                                bIsPresent = true;
                                break;
                            }
                        }
                    }
                    if (!bIsPresent)
                    {
                        return "0";
                    }
                }
            }
            // Duplicates are compared as text, so "5,05" is not treated as a repeat even though
            // both name frame 5.
            if (strKeyArr.Length != 1)
            {
                if (strKeyArr.Length == 2)
                {
                    if (strKeyArr[0] == strKeyArr[1])
                    {
                        return "3";
                    }
                }
                else
                {
                    // With three keys all three pairs are compared; the earlier length check rules
                    // out a fourth key.
                    if (strKeyArr[0] == strKeyArr[1] || strKeyArr[0] == strKeyArr[2] || strKeyArr[1] == strKeyArr[2])
                    {
                        return "3";
                    }
                }
            }
            // Reached only when every key lies inside the frames and no text repeats.
            return "1";
        }

        /// <summary>
        /// 替换字符中\变成\\
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string replaceBackslash(string str)
        {
            // Doubles every backslash: "C:\a\b" becomes "C:\\a\\b". Backslashes that are already
            // doubled are doubled again.
            return str.Replace("\\", "\\\\");
        }


        /// <summary>
        /// 获取网络端口
        /// </summary>
        /// <returns></returns>
        private IList<IPEndPoint> GetUsedIPEndPoint()
        {
            //IPGlobalProperties类提供了有关本地计算机网络连接和通讯统计数据的信息。
            //获取本地计算机的网络连接和通信统计数据信息
            IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();

            //返回本地计算机上的活动 TCP 侦听器的 IPEndPoint 对象。
            System.Net.IPEndPoint[] tcpListeners = properties.GetActiveTcpListeners();

            //使用 IPEndPoint[] GetActiveUdpListeners() 方法返回本地计算机上的活动 UDP 侦听器的 IPEndPoint 对象。
            System.Net.IPEndPoint[] udpListeners = properties.GetActiveUdpListeners();

            //使用 TcpConnectionInformation[] GetActiveTcpConnections() 方法返回本地计算机上的活动 TCP 连接。
            TcpConnectionInformation[] tcpConnections = properties.GetActiveTcpConnections();

            // Collects active TCP listeners, UDP listeners and the local ends of active TCP
            // connections into one list. A port can appear more than once, for example as both a
            // listener and a connection end. The list is a snapshot taken at call time.
            IList<IPEndPoint> portLists = new List<IPEndPoint>();
            foreach (IPEndPoint point in tcpListeners)
            {
                portLists.Add(point);
            }

            foreach (IPEndPoint point in udpListeners)
            {
                portLists.Add(point);
            }

            foreach (TcpConnectionInformation conn in tcpConnections)
            {
                // Adding each connection's local end means ports in use by outgoing connections
                // count as used too.
                portLists.Add(conn.LocalEndPoint);
            }

            return portLists;
        }

        /// <summary>
        /// 判断端口是否被占用
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public bool IsUsedIPEndPoint(int port)
        {
            // Compares only the port number and ignores address and protocol, so a UDP listener on
            // a port also makes that TCP port report as used. The result can change as soon as the
            // method returns.
            foreach (IPEndPoint endPoint in GetUsedIPEndPoint())
            {
                //如果端口被占用，就返回true
                if (endPoint.Port == port)
                {
                    // The first match ends the search; the total number of endpoints on that port
                    // is not counted.
                    return true;
                }
            }
            return false;
        }
 
        
        /// <summary>
        /// One plugin entry in the JSON that getSoftwareList reads: the plugin name plus its list
        /// of version strings. Json.NET matches these property names case-insensitively by default.
        /// </summary>
        public class pluginAndVersion {
            public string plugin { get; set; }
            public List<string> version { get; set; }
        }
        /// <summary>
        /// One row of that JSON: a software identifier and the plugins listed for it.
        /// </summary>
        public class data {

            public string software { get; set; }
            public List<pluginAndVersion> plugins { get; set; }
        }
        /// <summary>
        /// Root object of that JSON:
        /// {"rows":[{"software":..,"plugins":[{"plugin":..,"version":[..]}]}]}.
        /// </summary>
        public class row {
            public List<data> rows { get; set; }
        }

        /// <summary>
        /// 获取旧版本插件列表（1.20以前的可以采用此方法）
        /// </summary>
        /// <param name="path"></param>
        /// <param name="maxVersion"></param>
        /// <returns></returns>
        public string getSoftwareList(string path, string maxVersion)
        {
            // Returns "" when the file does not exist. Otherwise every row whose software equals
            // maxVersion exactly adds one line per plugin in the form "name|v1,v2\r\n". Plugin "p"
            // with versions ["1.0","2.0"] gives "p|1.0,2.0\r\n", and an empty version list gives
            // "p|\r\n". Several matching rows are appended in file order.
            string pluginList = "";
            if (!File.Exists(path))
            {
                return pluginList;
            }

            // File.ReadAllText detects a byte-order mark and otherwise reads UTF-8. Invalid JSON
            // throws out of this method.
            string json = File.ReadAllText(path);
   
            row softwareRows = JsonConvert.DeserializeObject<row>(json);
            for (int i = 0; i < softwareRows.rows.Count; i++) {
              
                    
                // The comparison is exact and case-sensitive, so "2020" and "2020 " are different
                // rows.
                if (softwareRows.rows[i].software == maxVersion) {
                   
                    for (int j = 0; j < softwareRows.rows[i].plugins.Count; j++) {
                        string versionstr = "";
                        // Versions are joined with commas and no trailing comma. The check against
                        // Count - 1 skips the separator after the last entry.
                        for (int m = 0; m < softwareRows.rows[i].plugins[j].version.Count; m++) {
                            versionstr += softwareRows.rows[i].plugins[j].version[m];
                            if (m != softwareRows.rows[i].plugins[j].version.Count - 1)
                            {
                                versionstr += ",";
                            }
                        }
                        // "\r\n" ends every line, including the last, so the caller can split on
                        // line breaks without a special final case.
                        pluginList = pluginList + softwareRows.rows[i].plugins[j].plugin + "|" + versionstr + "\r\n";
                    }
                    
                }
            }
            return pluginList;
        }


        /// <summary>
        /// Builds one plugin record and adds it to the plugin lists of all three renderer payloads.
        /// renderParams.plugins is not touched. Calling again with the same values adds another
        /// entry.
        /// </summary>
        public void getFilePlugin(string name, string version, string originalVersion) {
            pluginInfo data = new pluginInfo();
            data.version = version;
            data.name = name;
            data.originalVersion = originalVersion;
            // All three lists receive the record, whichever renderer is later sent by ProcessJson.
            vrParamInfo.plugins.Add(data);
            crParam.plugins.Add(data);
            fsParam.plugins.Add(data);
        }


     

        /// <summary>
        /// Splits on every colon, unlike the submit methods, so "a:b:c" becomes {"a","b","c"} and a
        /// value containing a colon ends up in several elements. "" and exactly "undefined" are
        /// skipped. The same array object goes into the first and second renderer "all" lists, not
        /// the third.
        /// </summary>
        public void getParamValue(string value) {

            // The "undefined" comparison is case-sensitive, so "Undefined" is stored like any
            // other value.
            if (value != "" && value != "undefined")
            {
                // A value with no colon is stored as a one-element array.
                string[] keyAndValue = value.Split(':');
                vrParamInfo.all.Add(keyAndValue);
                crParam.all.Add(keyAndValue);
            }
        }


        /// <summary>
        /// Hashes the stream from its current position to the end and returns 32 uppercase hex
        /// characters. GetMD5HashFromFile returns lowercase, so hashes from the two methods must be
        /// compared case-insensitively. The stream is neither rewound nor closed here.
        /// </summary>
        public static string getmyMd5Hash(Stream stream)
        {
            MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider();
            // ComputeHash reads the stream to its end. Calling this twice on one stream without
            // seeking back hashes an empty remainder the second time.
            hash.ComputeHash(stream);
            byte[] hashBytes = hash.Hash;
            // Hash is copied into hashBytes before Clear, which releases the provider's resources.
            hash.Clear();
            StringBuilder convert = new StringBuilder(32);
            for (int i = 0; i < hashBytes.Length; i++)
            {
                // "X2" writes each byte as two uppercase hex digits, so 16 bytes become 32
                // characters.
                convert.Append(hashBytes[i].ToString("X2"));
            }
            return convert.ToString();
        }


        /// <summary>
        /// Opens the file for reading and allows other readers but not writers while hashing. The
        /// using block closes it even if hashing throws. A missing file throws to the caller.
        /// </summary>
        public static string MD5Stream(string filePath)
        {
            // The using statement guards only the single return statement, which is all the work
            // done here.
            using (FileStream fs = System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                return getmyMd5Hash(fs);

        }
        /// <summary>
        /// Reads a whole file into a buffer sized to its length and decodes it as UTF-8. Read may
        /// return fewer bytes than requested, so it loops. If Read returns 0 early, the buffer is
        /// decoded with its unfilled tail still zero bytes.
        /// </summary>
        private static String getFileContent(String filePath)
        {
            //Read the Json file content
            byte[] jsonInfo;
            // FileMode.Open requires the file to exist; a missing file throws to setJArray's
            // caller.
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            jsonInfo = new byte[fs.Length];


            int startIndex = 0;   //开始读取的缓冲区中的偏移量
            // The length is cast to int, which limits the single buffer to what an int can index.
            int contentLen = (int)fs.Length;   //每次读取的字节数

            while (contentLen > 0)   //还有未读取的字节时继续读取
            {
                // Each Read fills the buffer from startIndex onward, up to the remaining count.
                int readLength = fs.Read(jsonInfo, startIndex, contentLen);    //返回本次读取的字节数
                // A zero return means the stream ended before the expected length, so the bytes
                // read so far are decoded.
                if (readLength <= 0) //如果返回值小于等于0表示已经读取完全部文件
                {
                    Console.WriteLine("Read File Complete");
                    fs.Close();
                    return Encoding.UTF8.GetString(jsonInfo);
                }

                // For a 10-byte file read as 6 and then 4 bytes, contentLen goes 10 → 4 → 0 and
                // startIndex goes 0 → 6 → 10, and then the loop ends.
                contentLen -= readLength;    //减去每次读取的字节数，为读完        
                startIndex += readLength;    //增加每次读取的字节      
            }
            fs.Close();
            Console.WriteLine("Read File Complete!");

            return Encoding.UTF8.GetString(jsonInfo);

        }

        /// <summary>
        /// Static, so it is shared by every instance. setJArray on any instance replaces it for
        /// all, and the plan readers below throw a null dereference until it has been set once.
        /// </summary>
        private static Newtonsoft.Json.Linq.JArray jsonArray;

        /// <summary>
        /// Must run before getAllPlanName, getParamsByName, getCoronaParamsByName and
        /// getCGPriceParam, which all read the static array.
        /// </summary>
        public void setJArray(string filePath)
        {
            string jsonCon = getFileContent(filePath);

            // JArray.Parse needs a top-level JSON array. Other input throws before the assignment,
            // so a failed load keeps the previous array.
            jsonArray = Newtonsoft.Json.Linq.JArray.Parse(jsonCon);
        }

        /// <summary>
        /// Returns the names of plans whose renderType equals the argument, joined by "|". A plan
        /// whose renderType is missing or not convertible to int throws inside the try, and the
        /// catch includes it only when the argument is 0. Such plans therefore count as type 0.
        /// With types 0, 1, 0 and names A, B, C, argument 0 gives "A|C".
        /// </summary>
        public static string getAllPlanName(int renderType = 0) {

            string res = "";
            for (int i = 0; i < jsonArray.Count; i++) {
                var name = jsonArray[i]["name"];
                try
                {
                    // The explicit int conversion throws for a missing token or a non-numeric
                    // value, which sends that plan to the catch.
                    var type = jsonArray[i]["renderType"];
                    // The "|" after a name is skipped only for the last array index. A
                    // non-matching last plan therefore leaves a trailing "|", which the final
                    // TrimEnd removes.
                    if ((int)type == renderType) {
                        res += name;
                        if (i != jsonArray.Count - 1)
                        {
                            res += "|";
                        }
                    }
                    
                }
                catch {

                    // A default argument of 0 also collects plans with no usable renderType.
                    if (renderType == 0)
                    {
                        res += name;
                        if (i != jsonArray.Count - 1)
                        {
                            res += "|";
                        }
                    }
                    
                }
             
            }
            // TrimEnd removes every trailing "|", including one that ended a plan name.
            return res.TrimEnd('|');
        }

        /// <summary>
        /// Finds the first plan with exactly this name and turns each paramList entry into
        /// "name,select,value1,value2,schemeId,status|". An empty value1 or value2 becomes "null".
        /// {paramName "gi", paramSelect "1", paramValue1 "", paramValue2 "5", schemeId "7", status
        /// "0"} gives "gi,1,null,5,7,0|". No match returns "".
        /// </summary>
        public static string getParamsByName(string planName)
        {
           
            List<string> listParams = new List<string>();
            string resStr = "";
            for (int i = 0; i < jsonArray.Count; i++) {

                var name = jsonArray[i]["name"];
                var paramValue = jsonArray[i]["paramList"];
               
                // The name comparison is exact and case-sensitive.
                if ((string)name == planName) {
                    foreach (var param in paramValue) {
                        listParams.Add((string)param["paramName"]);
                        listParams.Add(",");
                        listParams.Add((string)param["paramSelect"]);
                        listParams.Add(",");
                        // A missing paramValue1 converts to a null string, which is not equal to
                        // "", so null is added and contributes nothing. Only an empty string
                        // becomes "null".
                        if ((string)param["paramValue1"] != "")
                        {
                            listParams.Add((string)param["paramValue1"]);
                        }
                        else {
                            listParams.Add("null");
                        }
                        listParams.Add(",");
                        if ((string)param["paramValue2"] != "")
                        {
                            listParams.Add((string)param["paramValue2"]);
                        }
                        else {
                            listParams.Add("null");
                        }
                        listParams.Add(",");
                        listParams.Add((string)param["schemeId"]);

                        listParams.Add(",");
                        listParams.Add((string)param["status"]);
                        listParams.Add("|");
                    }
                    // Only the first plan with this name is used; later plans with the same name
                    // are ignored.
                    break;
                }
            }
            for (int i = 0; i < listParams.Count; i++)
            {
                resStr += listParams[i];
            }
            return resStr;
        }
        /// <summary>
        /// corona渲染时候获得渲染参数
        /// </summary>
        /// <param name="planName"></param>
        /// <returns></returns>
        public static string getCoronaParamsByName(string planName)
        {
            // For every plan with this name, with no early exit, appends five fields from its
            // paramsLimitOption object: id, iterations, noiseExtreme, renderTime and schemeId,
            // separated by commas. Several matching plans are joined with no separator. An empty
            // field stays empty here and is not replaced by "null".
            List<string> listParams = new List<string>();
            string resStr = "";
            
          
          
            // The loop does not stop at the first match, so duplicate plan names yield
            // concatenated field groups.
            for (int i = 0; i < jsonArray.Count; i++)
            {

                var name = jsonArray[i]["name"];
                var paramValue = jsonArray[i]["paramsLimitOption"];

                if ((string)name == planName)
                {

                    try 
                    {
                        // If paramsLimitOption is absent, indexing the null token throws and each
                        // field becomes "null", giving "null,null,null,null,null".
                        listParams.Add((string)paramValue["id"]);
                    }
                    catch (Exception)
                    {
                        listParams.Add("null");
                    }

                    listParams.Add(",");
                    try
                    {
                        listParams.Add((string)paramValue["iterations"]);
                    }
                    catch (Exception)
                    {
                        listParams.Add("null");
                    }
                    listParams.Add(",");
                    try
                    {
                        listParams.Add((string)paramValue["noiseExtreme"]);
                    }
                    catch (Exception)
                    {
                        listParams.Add("null");
                    }
                    listParams.Add(",");
                    try
                    {
                        listParams.Add((string)paramValue["renderTime"]);
                    }
                    catch (Exception)
                    {
                        listParams.Add("null");
                    }
                    listParams.Add(",");
                    try
                    {
                        listParams.Add((string)paramValue["schemeId"]);
                    }
                    catch (Exception)
                    {
                        listParams.Add("null");
                    }
  
                }
            }
            for (int i = 0; i < listParams.Count; i++)
            {
                resStr += listParams[i];
            }
            return resStr;
        }

        /// <summary>
        /// An instance method that reads the static plan array. For each plan with this name it
        /// appends chargeType, renderORmachine, the concatenated speeds from chargeRender, picType
        /// and id, separated by commas. An empty chargeRender gives "null" in the speed slot.
        /// Several matches are joined without a separator.
        /// </summary>
        public string getCGPriceParam(string planName)
        {
            List<string> listParams = new List<string>();
            string resStr = "";
            for (int i = 0; i < jsonArray.Count; i++)
            {
                var name = jsonArray[i]["name"];

                // The name comparison is exact, and every matching plan is processed.
                if ((string)name == planName)
                {
                    var chargeType = jsonArray[i]["chargeType"];
                    var renderORmachine = jsonArray[i]["renderORmachine"];
                    var chargeRender = jsonArray[i]["chargeRender"];
                    var picType = jsonArray[i]["picType"];
                    var id = jsonArray[i]["id"];
                  
                    listParams.Add((string)chargeType);
                    listParams.Add(",");
                    listParams.Add((string)renderORmachine);
                    listParams.Add(",");
                    if ((string)chargeRender != "")
                    {
                        // chargeRender holds JSON text for an array, so it is parsed a second
                        // time. "[{\"speed\":\"2\"},{\"speed\":\"4\"}]" yields the speed field
                        // "24".
                        var ser = JArray.Parse((string)chargeRender);

                        string speed = "";
                        foreach (var s in ser) {
                            speed += (string)s["speed"];
                        }
                        // The speeds are joined with no separator, so multi-digit values run
                        // together.
                        listParams.Add(speed);
                    }
                    else {
                        listParams.Add("null");
                    }
                   
                    listParams.Add(",");
                    listParams.Add((string)picType);
                    listParams.Add(",");
                    listParams.Add((string)id);

                }
            }
            for (int i = 0; i < listParams.Count; i++)
            {
                resStr += listParams[i];
            }
            return resStr;
        }


        /// <summary>
        /// 获得一个新的文件名
        /// </summary>
        /// <param name="filepath">原文件路径</param>
        /// <returns>如果原文件不存在返回原文件路径，否则返回重命名的路径</returns>
        public static String GetNewPath(String filepath)
        {
            // Returns the path unchanged when no file exists there. Otherwise it treats up to five
            // trailing digits of the name as a counter, keeps their width, and counts up until a
            // free name is found. "shot.png" becomes "shot01.png" if that is free. "frame0099.png"
            // tries frame0099 (taken) and then returns "frame0100.png".
            if (File.Exists(filepath))
            {
                string dir = Path.GetDirectoryName(filepath);
                if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString())) dir += Path.DirectorySeparatorChar;
                string filename = Path.GetFileNameWithoutExtension(filepath);
                string ext = Path.GetExtension(filepath);
                // The lazy first group keeps at least one character, and the second group takes
                // all trailing digits. An all-digit name like "123" splits into "1" and "23".
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(filename, @"(^.+?)(\d+$)");
                if (m.Length == 0)
                {
                    // Appending "01" ensures the second match always succeeds, so names without
                    // digits start their counter at 1.
                    filename += "01";
                    m = System.Text.RegularExpressions.Regex.Match(filename, @"(^.+?)(\d+$)");
                }
                if (m.Length > 0)
                {
                    string name = m.Groups[1].Value;
                    string num = m.Groups[2].Value;
                    // Only the last five digits count: "img1234567" becomes name "img12" and
                    // counter "34567", which also keeps int.Parse within range.
                    if (num.Length > 5)
                    {
                        name += num.Substring(0, num.Length - 5);
                        num = num.Substring(num.Length - 5);
                    }
                    int l = num.Length;
                    int i = 0;
                    while (true)
                    {
                        // The first candidate uses i = 0, which is the existing number itself, so
                        // the loop checks it once more before counting up.
                        int k = int.Parse(num) + i;
                        // PadLeft keeps the original width but never truncates, so "x99.txt"
                        // continues to "x100.txt".
                        string n = name + k.ToString().PadLeft(l, '0');
                        String newpath = dir + n + ext;
                        if (!File.Exists(newpath))
                        {
                            return newpath;
                        }
                        i++;
                    }
                }
            }
            return filepath;
        }

        /// <summary>  
        /// 对比两个文件是否相同
        /// </summary>
        /// <param name="filepath1">文件路径1</param>
        /// <param name="filepath2">文件路径2</param>
        /// <returns>相同为真，否则假</returns>
        public static bool IsIdentical(String filepath1, String filepath2)
        {
            // Runs the cheap checks first: both files must exist and have equal length before any
            // hashing.
            if (!File.Exists(filepath1) || !File.Exists(filepath2)) return false;
            // A length mismatch returns false without reading file contents.
            if (new FileInfo(filepath1).Length != new FileInfo(filepath2).Length) return false;
            string hash1 = GetMD5HashFromFile(filepath1);
            // An empty hash means the first file could not be read, and that counts as not
            // identical.
            if (hash1 == "" || hash1 != GetMD5HashFromFile(filepath2)) return false;
            return true;
        }

        /// <summary>
        /// 获取文件的MD5校验码.
        /// </summary>
        /// <param name="filepath">文件路径</param>
        /// <returns></returns>
        public static string GetMD5HashFromFile(String filepath)
        {
            // Returns the file's MD5 as 32 lowercase hex characters. Any failure, such as a
            // missing or locked file, returns "" instead of throwing.
            System.Text.StringBuilder retStr = new System.Text.StringBuilder();
            try
            {
                using (FileStream file = new FileStream(filepath, FileMode.Open, FileAccess.Read))
                {
                    System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    byte[] retVal = md5.ComputeHash(file);
                    for (int i = 0; i < retVal.Length; i++)
                    {
                        // "x2" gives lowercase digits, unlike the "X2" used by getmyMd5Hash.
                        retStr.Append(retVal[i].ToString("x2"));
                    }
                }
            }
            catch (Exception)
            {

            }
            // On failure the builder is still empty, and IsIdentical relies on that "" result.
            return retStr.ToString();
        }
    }

}
