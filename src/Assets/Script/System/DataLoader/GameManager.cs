/*
 * Creates one persistent GameManager object and initializes data, UI, resources and group views in
 * that order. Each frame it calls NetworkManager.Breath. After every scene load it sets isInGame
 * for the Main scene, runs the main player's scene hook there, and turns off network holding
 * unless the new scene is AsyncLevelLoader. ReturnToLogin clears isInGame, disconnects and loads
 * Login.
 */
using UnityEngine;

// 游戏管理器：启动完成时创建的常驻基础组件；每帧驱动网络，切换场景时记录是否在游戏中
public class GameManager : MonoBehaviour
{
    public static GameManager Instance { get; private set; }

    public static bool isInGame;

    public static void CreateBaseComponets()
    {
        // This guard keeps repeated calls from creating a second object or running the init steps
        // again.
        if (Instance)
        {
            return;
        }
        GameObject go = new GameObject("GameManager");
        Object.DontDestroyOnLoad(go);
        Instance = go.AddComponent<GameManager>();

        DataHandler.Init();
        UIManager.Init();
        ResourceManager.Initialize();
        GroupView.Initialize();
    }

    /// <summary>
    /// 播放场景背景音乐：主城或副本
    /// </summary>
    public static void CreateAudio()
    {
        // Must run after CreateBaseComponets because it uses Instance; the AudioSource is added on
        // first use and reused afterwards.
        string path = World.IsCity() ? ConstFilePathDefine.SenceCityAudioPath : ConstFilePathDefine.SenceDungeonAudioPath;
        AudioSource source = Instance.GetComponent<AudioSource>();
        if (!source)
        {
            source = Instance.gameObject.AddComponent<AudioSource>();
        }
        source.clip = Resources.Load(path) as AudioClip;
        source.loop = true;
        source.Play();
    }

    /// <summary>
    /// 无法继续时（SDK 失败、网络不可用）提示并退出
    /// </summary>
    public static void OnQuit(string text)
    {
        LOG.TraceRed("GameManager.OnQuit: {0}", text);
        Application.Quit();
    }

    public void ReturnToLogin()
    {
        isInGame = false;
        NetworkManager.Disconnect();
        AsyncLevelLoader.LoadLevel("Login", new LevelDataLoader());
    }

    void OnLevelWasLoaded(int level)
    {
        isInGame = Application.loadedLevelName == "Main";
        if (isInGame)
        {
            MainPlayer.Instance.OnMainSceneLoaded();
            World.ShowPlayer();
        }
        if (Application.loadedLevelName != "AsyncLevelLoader")
        {
            NetworkManager.SetHolding(false);
        }
    }

    void Update()
    {
        NetworkManager.Breath();
    }
}
