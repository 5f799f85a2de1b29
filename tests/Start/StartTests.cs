/*
 * Runs the start-up chain from the LevelSelect scene until the Login scene loads. It captures
 * console output to check that the loaders ran in order and that a listed asset was updated. Run
 * is shared with EditionTypeTests. It steps frames until a condition holds, then returns the
 * captured log.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Start
{
    // The start: LevelSelect → AsyncLevelLoader.BeginGameInitialization → the loader chain → the "Login" scene.
    public class StartTests
    {
        static StartTests()
        {
            // An existing GAME_PERSISTENT_DIR is kept. Otherwise a fresh temporary directory is
            // used.
            if (Environment.GetEnvironmentVariable("GAME_PERSISTENT_DIR") == null)
            {
                Environment.SetEnvironmentVariable("GAME_PERSISTENT_DIR", Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N")));
            }
            EngineLoop.AddScriptAssembly(typeof(LevelSelect).Assembly);
        }

        // the host's scene table (host/Program.cs)
        internal static void RegisterHostScenes()
        {
            EngineLoop.RegisterScene("LevelSelect", "LevelSelect");
            EngineLoop.RegisterScene("AsyncLevelLoader", "AsyncLevelLoader");
            EngineLoop.RegisterScene("Login", "GameLoginUI");
            EngineLoop.RegisterScene("RoleSelection", "RoleSelectUI");
            EngineLoop.RegisterScene("Main", "EventObjectManager");
        }

        /// <summary>
        /// Console output is redirected for the whole run and restored in finally. It is then
        /// echoed to the original console and returned, so callers can search it.
        /// </summary>
        internal static string Run(Func<bool> until, int maxFrames)
        {
            TextWriter old = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                // The condition is checked before each frame, so an already-met condition steps no
                // frames.
                for (int i = 0; i < maxFrames && !until(); i++)
                {
                    EngineLoop.Step();
                    Thread.Sleep(1);
                }
            }
            finally
            {
                Console.SetOut(old);
            }
            old.Write(log.ToString());
            return log.ToString();
        }

        [Fact]
        public void LevelSelect_RunsTheLoaderChain_ToTheLoginScene()
        {
            // 服务器版本 1.0.1 列出本地没有的 patch.zip，下载解压后 Warmprompt 修订号升为 2
            // 一个新装的客户端：没有缓存的版本文件，资源表为空（同一进程里别的测试可能已跑过启动）
            File.Delete(Application.persistentDataPath + "/version.txt");
            Global.asset_table = new LocalAssetTable();
            Global.update_list.Clear();
            RegisterHostScenes();

            EngineLoop.LoadScene("LevelSelect");
            string log = Run(() => EngineLoop.LoadedSceneName == "Login", 5000);

            Assert.Equal("Login", EngineLoop.LoadedSceneName);
            Assert.Contains("Load EditionType: 0", log);
            int sdk = log.IndexOf("***** CheckSDKVersionLoader");
            int version = log.IndexOf("***** CheckVersionLoader");
            int init = log.IndexOf("***** GameInitLoader");
            // IndexOf returns -1 for a missing line, so sdk >= 0 fails if the first loader never
            // logged. The log itself is the failure message.
            Assert.True(sdk >= 0 && sdk < version && version < init, log);
            Assert.Contains("+++++update Warmprompt,res/TXT/Warmprompt.txt,2", log);
            Assert.Equal("1.0.1", Global.client_version.version);
            Assert.True(File.Exists(Application.persistentDataPath + "/res/TXT/Warmprompt.txt"));
            Assert.Equal(7810, Global.server_list.parts[0].ServerList[0].Port);
        }
    }
}
