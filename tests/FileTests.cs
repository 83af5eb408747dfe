using System;
using System.IO;
using QualeNia;
using Xunit;

namespace QualeNia.Tests
{
    public class FileTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "qualenia-" + Guid.NewGuid().ToString("N"));
        readonly QualeNiaProcess process = new QualeNiaProcess();

        public FileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void RenderPlansAreReadFromThePlansFile()
        {
            process.setJArray(Write("plans.json", @"[
  {""name"":""Fast"",""paramList"":[
    {""paramName"":""gi"",""paramSelect"":""1"",""paramValue1"":""2"",""paramValue2"":"""",""schemeId"":""7"",""status"":""0""}],
   ""chargeType"":""1"",""renderORmachine"":""2"",""chargeRender"":""[{\""speed\"":\""10\""},{\""speed\"":\""20\""}]"",""picType"":""jpg"",""id"":""5""},
  {""name"":""Corona"",""renderType"":1,""paramsLimitOption"":{""id"":""3"",""iterations"":""100"",""noiseExtreme"":""4"",""renderTime"":""60"",""schemeId"":""9""},
   ""chargeType"":""0"",""renderORmachine"":""1"",""chargeRender"":"""",""picType"":""png"",""id"":""6""},
  {""name"":""Slow"",""renderType"":0}
]"));

            Assert.Equal("Fast|Slow", QualeNiaProcess.getAllPlanName(0));
            Assert.Equal("Corona", QualeNiaProcess.getAllPlanName(1));
            Assert.Equal("gi,1,2,null,7,0|", QualeNiaProcess.getParamsByName("Fast"));
            Assert.Equal("3,100,4,60,9", QualeNiaProcess.getCoronaParamsByName("Corona"));
            Assert.Equal("1,2,1020,jpg,5", process.getCGPriceParam("Fast"));
            Assert.Equal("0,1,null,png,6", process.getCGPriceParam("Corona"));
        }

        [Fact]
        public void SoftwareListGivesThePluginsOfOneVersion()
        {
            string path = Write("plugins.json", @"{""rows"":[
  {""software"":""3dsmax2016"",""plugins"":[{""plugin"":""vray"",""version"":[""3.0""]}]},
  {""software"":""3dsmax2018"",""plugins"":[{""plugin"":""vray"",""version"":[""3.6"",""4.0""]},{""plugin"":""corona"",""version"":[""5""]}]}]}");

            Assert.Equal("vray|3.6,4.0\r\ncorona|5\r\n", process.getSoftwareList(path, "3dsmax2018"));
            Assert.Equal("", process.getSoftwareList(Path.Combine(dir, "missing.json"), "3dsmax2018"));
        }

        [Fact]
        public void FilesAreHashedComparedAndRenamed()
        {
            string a = Write("a.txt", "scene");
            string same = Write("same.txt", "scene");
            string other = Write("other.txt", "scenf");
            const string md5 = "1e7f604b86415ade94e15fef8627609b";

            Assert.Equal(md5.ToUpperInvariant(), QualeNiaProcess.MD5Stream(a));
            Assert.Equal(md5, QualeNiaProcess.GetMD5HashFromFile(a));
            Assert.True(QualeNiaProcess.IsIdentical(a, same));
            Assert.False(QualeNiaProcess.IsIdentical(a, other));
            Assert.False(QualeNiaProcess.IsIdentical(a, Path.Combine(dir, "missing.txt")));

            Assert.Equal(Path.Combine(dir, "a01.txt"), QualeNiaProcess.GetNewPath(a));
            Write("a01.txt", "");
            Assert.Equal(Path.Combine(dir, "a02.txt"), QualeNiaProcess.GetNewPath(a));
            Assert.Equal(Path.Combine(dir, "b.txt"), QualeNiaProcess.GetNewPath(Path.Combine(dir, "b.txt")));
        }
    }
}
