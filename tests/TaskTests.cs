using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;
using QualeNia;
using Xunit;

namespace QualeNia.Tests
{
    // All tests that use the render client's port 46155 stay in this class, which runs them one at a time.
    public class TaskTests
    {
        static JObject Send(QualeNiaProcess process, string render)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 46155);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            try
            {
                Assert.Equal("00", process.ProcessJson("1", render));
                using (TcpClient client = listener.AcceptTcpClient())
                using (BinaryReader reader = new BinaryReader(client.GetStream()))
                    return JObject.Parse(Encoding.UTF8.GetString(reader.ReadBytes(reader.ReadInt32())));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void VRayTaskArrivesAtTheClient()
        {
            QualeNiaProcess process = new QualeNiaProcess();
            process.submitobjValues_Vr("name:house");
            process.submitobjValues_Vr("software:3dsmax2018");
            process.submitobjValues_Vr("file:a|b|a");
            process.insertVrRows("cam1", "0-10", "800", "600", "0", "1", "400", "300", "ir.vrmap", "lc.vrlmap");
            process.insertVrRows("cam2", "5", "1920", "1080", "1", "0", "0", "0", "", "");
            process.getFilePlugin("vray", "4.0", "3.6");
            process.getParamValue("gi_on:true");

            JObject json = Send(process, "vray");

            Assert.Equal("house", (string)json["name"]);
            Assert.Equal("3dsmax2018", (string)json["software"]);
            Assert.Equal(new[] { "a", "b" }, json["files"].ToObject<string[]>());
            Assert.Equal("cam1", (string)json["rows"][0]["camera"]);
            Assert.Equal(400, (int)json["rows"][0]["giWidth"]);
            Assert.Equal(1080, (int)json["rows"][1]["height"]);
            Assert.Equal("3.6", (string)json["plugins"][0]["originalVersion"]);
            Assert.Equal(new[] { "gi_on", "true" }, json["all"][0].ToObject<string[]>());
        }

        [Fact]
        public void CoronaTaskArrivesAtTheClient()
        {
            QualeNiaProcess process = new QualeNiaProcess();
            process.submitobjValues_cr("time:60");
            process.submitobjValues_cr("iteration:100");
            process.submitobjValues_cr("noiseLevelLimit:3");
            process.insertCrRows("cam1", "0-10", "800", "600", "1");

            JObject json = Send(process, "Corona");

            Assert.Equal(60f, (float)json["time"]);
            Assert.Equal(100f, (float)json["iteration"]);
            Assert.Equal("3", (string)json["noiseLevelLimit"]);
            Assert.Equal(1, (int)json["rows"][0]["panorama"]);
        }

        [Fact]
        public void FStormTaskArrivesWithItsCustomValues()
        {
            QualeNiaProcess process = new QualeNiaProcess();
            process.submitobjValues_fs("fs_ao_radius:0.5");
            process.submitobjValues_fs("compose_psd:1");
            process.insertFsRows("cam1", "3", "640", "480", "0");

            JObject json = Send(process, "FStorm");

            Assert.Equal("0.5", (string)json["custom"]["fs_ao_radius"]);
            Assert.Equal(1, (int)json["custom"]["compose_psd"]);
            Assert.Equal(640, (int)json["rows"][0]["width"]);
        }

        [Fact]
        public void GeneralTaskArrivesWithItsFilesAndPriceParams()
        {
            QualeNiaProcess process = new QualeNiaProcess();
            Assert.False(process.setRenderFilePath("scene.max"));
            process.InsertObjValues_GetPrice("renderWidth:1920");
            process.InsertObjValues_GetPrice("plugin_version:1.2");
            foreach (string value in new[] { "name:house", "renderer:mentalray", "frames:0-10", "width:1920", "height:1080", "file:a.jpg|b.jpg", "priceparams:" })
                Assert.Equal("00", process.InsertObjValues_SubmitTask(value));
            Assert.True(process.setRenderFilePath("scene.max"));

            JObject json = Send(process, "mentalray");

            Assert.Equal("house", (string)json["name"]);
            Assert.Equal("mentalray", (string)json["renderer"]);
            Assert.Equal("0-10", (string)json["frames"]);
            Assert.Equal(1080, (int)json["height"]);
            Assert.Equal(new[] { "scene.max", "a.jpg", "b.jpg" }, json["commitpath"].ToObject<string[]>());
            Assert.Equal(1920, (int)json["priceparams"]["renderWidth"]);
            Assert.Equal("1.2", (string)json["priceparams"]["plugin_version"]);
        }

        [Fact]
        public void TaskWithNoClientListeningGives01()
        {
            Assert.Equal("01", new QualeNiaProcess().ProcessJson("1", "vray"));
        }
    }
}
