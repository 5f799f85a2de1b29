/*
 * At scene start, opens a debug console, initialises the directory layer and runs a coroutine that
 * reads an edition number from an encrypted JSON resource into Global.edition_type. OnStart runs
 * only after that read ends, whether it worked or not, so each edition check in OnStart sees the
 * loaded value. OnStart may play the intro movie, caps the frame rate, loads engines, audio and
 * settings, and then starts asynchronous game initialisation.
 */
using System;
using System.Collections;
using Model;
using LitJson;
using UnityEngine;
using System.Reflection;

public class LevelSelect : MonoBehaviour
{
    public GameObject loadParent_;

    /// <summary>
    /// OnStart hides texWuShen and shows texZhanShen; nothing in this class switches them back.
    /// </summary>
    public GameObject texZhanShen = null;
    public GameObject texWuShen = null;

	private void Start()
	{
        LOG.OpenConsole("ClientDebug");
        LOG.TraceRed("ClientDebug Console started.");

        XYDirectory.Init();

        // Startup continues in OnStart at the end of this coroutine rather than here, so the
        // edition type is known first.
        StartCoroutine(LoadEditionType());
	}

    private void OnStart()
    {
        // -1 is Unity's SleepTimeout.NeverSleep, which keeps the screen on.
        Screen.sleepTimeout = -1;

        // Stays true when no movie plays (editions 2 and 3, or non-mobile platforms), so the
        // loading panel is shown then too; on iPhone it is forced to false.
        bool movieExists = true;

        // 默认加载战神图片
        texWuShen.SetActive(false);
        texZhanShen.SetActive(true);

        if (Global.edition_type != 2 && Global.edition_type != 3)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                movieExists = Handheld.PlayFullScreenMovie(
                        "res/AVI/Game.mp4",
                        Color.black,
                        FullScreenMovieControlMode.Hidden);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                movieExists = false;
                iPhoneUtils.PlayMovieURL(
                        "res/AVI/Game.mp4",
                        Color.black,
                        iPhoneMovieControlMode.Hidden,
                        iPhoneMovieScalingMode.AspectFill
                        );
            }
        }

        SettargetFrameRate();
        XYCoroutineEngine.Load();
        XYSingleAssetLoader.Init();

        ResourceManager.PreloadAudio();
        Setting.LoadSetting();

        GamePL.SetStatisticsPlatform();

        if (movieExists)
        {
            loadParent_.SetActive(true);
        }

        AsyncLevelLoader.BeginGameInitialization();
    }

    public static void SettargetFrameRate()
    {
        if (   Application.platform == RuntimePlatform.Android
            || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.targetFrameRate = 30;
        }
    }

    IEnumerator LoadEditionType()
    {
        yield return null;

        string url = ResourceManager.GetResFullName("res/TXT/EditionType.txt");
        Debug.Log(url);

        WWW www = new WWW(url);

        yield return www;

        if (null == www)
        {
            LOG.Trace("WWW download: www=null  path :  {0}", url);
        }
        else if (!string.IsNullOrEmpty(www.error))
        {
            LOG.Trace("WWW download: {0} path : {1}", www.error, url);
        }
        else
        {
			var www_text = www.text;
            if (!string.IsNullOrEmpty(www_text))
            {
                string decrypt_str = GlobalFun.Decrypto(www_text);
                Debug.Log(decrypt_str);
                try
                {
                    decrypt_str = GlobalFun.TrimBOM(decrypt_str);
                    JsonData json = JsonMapper.ToObject(decrypt_str);
                    JsonData obj = json["edition_type"];

                    // edition_type may be a JSON integer used as is, or a string naming a public
                    // static field of EditionType, matched after upper-casing, e.g. "abc" looks up
                    // field ABC. An unknown name leaves fi null, and the exception that follows is
                    // caught below, leaving Global.edition_type unchanged.
                    if (obj.IsInt)
                    {
                        Global.edition_type = (int)obj;
                        LOG.TraceGreen("Load EditionType: {0}", Global.edition_type);
                    }
                    else if (obj.IsString)
                    {
                        string field_name = (string)obj;
                        field_name = field_name.ToUpper();

                        Type type = typeof(EditionType);
                        FieldInfo fi = type.GetField(field_name);

                        int value = (int)fi.GetValue(null);
                        Global.edition_type = value;
                        LOG.TraceGreen("Load EditionType: {0}", field_name);
                    }
                }
                catch (JsonException ex)
                {
                    LOG.Trace("{0}", ex.StackTrace);
                }
                catch (Exception ex)
                {
                    LOG.Trace("{0}", ex.StackTrace);
                }
            }
        }
        www.Dispose();

        // Runs on every path, including a failed download or parse.
        OnStart();
    }
}
