using System;
using System.IO;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Start
{
    // LevelSelect reads res/TXT/EditionType.txt: edition_type as a number or as a field name of EditionType;
    // a missing or empty file is logged and the start goes on with the edition it has.
    public class EditionTypeTests
    {
        static EditionTypeTests()
        {
            EngineLoop.AddScriptAssembly(typeof(LevelSelect).Assembly);
        }

        static string RunLevelSelect(string editionFile)
        {
            string dir = Path.Combine(Path.GetTempPath(), "edition-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir + "res/TXT");
            if (editionFile != null)
            {
                File.WriteAllText(dir + "res/TXT/EditionType.txt", editionFile);
            }
            int before = Global.edition_type;
            Global.edition_type = -1;
            StartTests.RegisterHostScenes();
            EngineLoop.RegisterScene("AsyncLevelLoader");   // the start goes as far as the loading scene, no further
            try
            {
                EngineLoop.LoadScene("LevelSelect");
                EngineLoop.Step();  // LevelSelect.Start: XYDirectory.Init, LoadEditionType waits a frame
                typeof(XYDirectory).GetProperty("Res").SetValue(null, dir);
                return StartTests.Run(() => EngineLoop.LoadedSceneName == "AsyncLevelLoader", 200);
            }
            finally
            {
                StartTests.RegisterHostScenes();
                XYDirectory.Init();
                edition_ = Global.edition_type;
                Global.edition_type = before;
            }
        }

        static int edition_;    // the edition the start read

        [Fact]
        public void EditionType_ByNumber()
        {
            RunLevelSelect("{\"edition_type\": 3}");
            Assert.Equal(3, edition_);
            Assert.Equal("AsyncLevelLoader", EngineLoop.LoadedSceneName);
        }

        [Fact]
        public void EditionType_ByName_IsUpperCasedToTheField()
        {
            RunLevelSelect("\uFEFF{\"edition_type\": \"en_oversea\"}");
            Assert.Equal((int)EditionType.EN_OVERSEA, edition_);
        }

        [Fact]
        public void EditionType_MissingFile_IsLoggedAndTheStartGoesOn()
        {
            string log = RunLevelSelect(null);
            Assert.Contains("WWW download:", log);
            Assert.Equal(-1, edition_);
            Assert.Equal("AsyncLevelLoader", EngineLoop.LoadedSceneName);
        }

        [Fact]
        public void EditionType_EmptyFile_TheStartGoesOn()
        {
            string log = RunLevelSelect("");
            Assert.Contains("res/TXT/EditionType.txt", log);
            Assert.Equal(-1, edition_);
            Assert.Equal("AsyncLevelLoader", EngineLoop.LoadedSceneName);
        }
    }
}
