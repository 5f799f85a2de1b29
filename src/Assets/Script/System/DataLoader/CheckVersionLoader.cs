/*
 * Checks the client version against the server's and fetches the startup data files. The
 * constructor queues the files and starts the downloader right away, so downloads may finish
 * before Execute runs. Each successful download is parsed into a Global field and counted in step.
 * Execute loads the local versions, waits for every startup file, then reuses the downloader for
 * one announcement file. Next picks the update or init stage from the version comparison.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using LitJson;

public class CheckVersionLoader : AsyncDataLoader
{
	/// <summary>
	/// Set only when the server version is newer but in the same hundreds band as the client; it
	/// decides which stage Next returns.
	/// </summary>
	private bool need_update;

	public CheckVersionLoader()
		:base(0, 0.1f)
	{
		Debug.Log ("***** CheckVersionLoader");

		// One step per successful download: four startup files, plus the announcement file fetched
		// later in Execute. The Msdk edition adds a fifth startup file.
		total_step = 5;
		var config = Resources.Load ("url_config");
		string text = string.Empty;
		var textAsset = config as TextAsset;
		Global.url_config = JsonMapper.ToObject<UrlConfig> (textAsset.text);
		url_base = Global.url_config.GetUpdateUrl();
		Resources.UnloadAsset (config);
		config = null;

		// All files go into the tmp folder under persistentDataPath. The success handler parses
		// each file and then deletes it.
		httpdl = new HttpFileDownloader (true);
		httpdl.DeleteCompletedFilesAfterCancel = true;
		httpdl.FileDownloadFailed += OnFileDownloadFailed;
		httpdl.FileDownloadSucceeded += OnFileDownloadFileSucceeded;
		httpdl.ProgressChanged += OnProgressChanged;
		httpdl.UnstableTolerate = 30;
		httpdl.AddFile (url_base + "/version.zip", Application.persistentDataPath + "/tmp");
		httpdl.AddFile (url_base + "/serverlist.txt", Application.persistentDataPath + "/tmp");
		httpdl.AddFile (url_base + "/index.txt",Application.persistentDataPath + "/tmp");
		httpdl.AddFile (url_base + "/serverannounced.txt", Application.persistentDataPath + "/tmp");
		if (Global.edition_type == (int)EditionType.Msdk) {
			httpdl.AddFile (url_base + "/gameterms.txt",Application.persistentDataPath + "/tmp");
			total_step++;
		}
		httpdl.Start ();
	}

	public void OnProgressChanged(object sender, EventArgs e)
	{
		var hdl = (HttpFileDownloader)sender;
		// While startup files are still pending, the downloader's percentage fills 0 to 0.8;
		// during the announcement phase it fills 0.8 to 1.0. For example, 50% gives 0.4 in the
		// first phase and 0.9 in the second.
		if (step < total_step - 1)
			progress = hdl.TotalPercentage (HttpFileDownloader.PercentageType.AllLoadedSizeDiv) / 100.0f * 0.8f;
		else
			progress = hdl.TotalPercentage (HttpFileDownloader.PercentageType.AllLoadedSizeDiv) / 100.0f * 0.2f + 0.8f;
	}

	public void OnFileDownloadFailed(object sender, HttpFileDownloader.FileInfo fi)
	{
		HttpFileDownloader hdl = (HttpFileDownloader)sender;
		// Execute's wait loops poll this name and quit once it is non-empty. It is volatile so the
		// loops see a value written by the callback.
		failed_file = fi.name;
		hdl.Stop (true);
		// The failure tip is not set for the Default and Vn editions.
		if (Global.edition_type != (int)EditionType.Default && Global.edition_type != (int)EditionType.Vn) {
			tips = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_FILE_DOWN_LOAD_FAILED_TIPS,fi.name);
		}
	}

	public void OnFileDownloadFileSucceeded(object sender, HttpFileDownloader.FileInfo fi)
	{
		Debug.Log ("load file successed : " + fi.name);
		try
		{
			// The file name picks which Global field receives the parsed JSON. Names that match no
			// branch are still deleted and counted.
			if (fi.name.Equals("version.zip"))
			{
                #region 解压缩

                ICSharpCode.SharpZipLib.Zip.ZipStrings.CodePage = System.Text.Encoding.UTF8.CodePage;
                using (var zipstream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.Open(fi.locate_path + "/" + fi.name, FileMode.Open, FileAccess.Read)))
				{
					// Only the first zip entry is read, and only when it is named version.txt. It
					// is extracted to disk, parsed into server_version and deleted.
					var entry = zipstream.GetNextEntry();
					if (entry.Name.Equals("version.txt"))
                    {
                        using (var fs = File.Create(fi.locate_path + "/" + entry.Name))
                        {
							int size = 2048;
							byte[] data = new byte[2048];
							while (true)
							{
								// Copies the entry in 2048-byte chunks until Read returns 0.
								size = zipstream.Read(data, 0, data.Length);
								if (size > 0)
									fs.Write(data, 0, size);
								else break;
							}
						}

						using (var stream = File.OpenText(fi.locate_path + "/version.txt"))
						{
							Global.server_version = JsonMapper.ToObject<ClientVersion>(stream);
						}
						File.Delete(fi.locate_path + "/version.txt");
					}
				}

                #endregion
            }
			else if (fi.name.Equals("serverlist.txt"))
			{
				using (var stream = File.OpenText(fi.locate_path + "/" + fi.name))
				{
					Global.server_list = JsonMapper.ToObject<ServerList>(stream);
				}
			}
			else if (fi.name.Equals("index.txt"))
			{
				using (var stream = File.OpenText(fi.locate_path + "/" + fi.name))
				{
					Global.dynamic_url = JsonMapper.ToObject<DynamicUrl>(stream);
				}
			}
			else if (fi.name.StartsWith("announced"))
			{
				using (var stream = File.OpenText(fi.locate_path + "/" + fi.name))
				{
					Global.announce = JsonMapper.ToObject<Announced>(stream);
				}
			}
			else if (fi.name.Equals("serverannounced.txt"))
			{
				using (var stream = File.OpenText(fi.locate_path + "/" + fi.name))
				{
					Global.server_announced = JsonMapper.ToObject<ServerAnnouncedList>(stream);
				}
			}else if (fi.name.Equals("gameterms.txt"))
			{
				using (var stream = File.OpenText(fi.locate_path + "/" + fi.name))
				{
					Global.gameterms = JsonMapper.ToObject<GameTerms>(stream);
				}
			}
			File.Delete(fi.locate_path + "/" + fi.name);
		}
		catch (Exception e)
		{
			Debug.Log ("load http file eror : " + e.Message + "(" + fi.name + ")");
		}
		step ++;
		LOG.Trace ("http load file : " + fi.name +"   step : " + step);
	}

	public override IEnumerator Execute ()
	{
		tips = ErrorCodes.GetText(ErrorCodes.SIGN_CHECK_VERSION);
		yield return null;

		// The bundled version is the baseline, and its packages are registered in the asset table.
		var obj = Resources.Load("version");
		var versionAsset = obj as TextAsset;
		Global.client_version = JsonMapper.ToObject<ClientVersion>(versionAsset.text);
		Global.asset_table.AddPackage(Global.client_version);
		Resources.UnloadAsset(obj);

		yield return null;

		Debug.Log (Application.persistentDataPath + "/version.txt");
		// A cached version.txt in persistentDataPath replaces the bundled version only when its
		// ToValue is higher.
		if (File.Exists (Application.persistentDataPath + "/version.txt")) {
			
			using (var stream = File.OpenText (Application.persistentDataPath + "/version.txt")) {
				var cached_version = JsonMapper.ToObject<ClientVersion> (new JsonReader (stream));

				if (cached_version.ToValue () > Global.client_version.ToValue ()) {
					Global.client_version = cached_version;
					Global.asset_table.AddCached(Global.client_version);
				}
				stream.Close ();
			}
		}

		yield return null;

		// Waits until every startup file has arrived, which is all steps but the last.
		while (step < total_step - 1) {
			if (!string.IsNullOrEmpty (failed_file)) {
				GameManager.OnQuit (ErrorCodes.GetText (ErrorCodes.SIGN_NETWORK_UNAVAILABLE));
				yield return null;
				yield break;
			}
			yield return null;
		}

		var sversion_value = Global.server_version.ToValue();
		var cversion_value = Global.client_version.ToValue();
		// Versions in different hundreds bands cannot be updated in place. For example, server
		// 10305 against client 10210 gives 103 against 102, so the stage shows UpdateTooOld and
		// stops. Server 10215 against client 10210 shares the band 102 and sets need_update.
		if (sversion_value > cversion_value)
		{
			if (sversion_value/100 != cversion_value/100)
			{
                UIManager.ShowErrorMessage((int)ErrorCodes.UpdateTooOld, null);
				yield return null;
				yield break;
			}
			need_update = true;
		}

		// index.txt may name the announcement file; an empty value falls back to announced.txt.
		var announce_url = Global.dynamic_url.GetAnnounceUrl ();
		if (string.IsNullOrEmpty (announce_url))
		{
			announce_url = "announced.txt";
		}
		// The downloader is stopped and cleared, then reused for the single announcement file. Its
		// success brings step up to total_step.
		httpdl.Stop ();
		httpdl.ClearAll ();
		httpdl.AddFile (url_base + "/" + announce_url,Application.persistentDataPath + "/tmp");
		httpdl.Start ();

		while (step < total_step) {
			if (!string.IsNullOrEmpty (failed_file)) {
				GameManager.OnQuit (ErrorCodes.GetText (ErrorCodes.SIGN_NETWORK_UNAVAILABLE));
				break;
			}
			yield return null;
		}

		yield return null;
	}

	public override float Progress {
		get {
			// Maps the downloader's 0 to 1 progress into this stage's slice of the bar. With
			// offset 0 and proportion 0.1, it reaches at most 0.1.
			return offset + progress * proportion;
		}
	}

	public override bool IsDone {
		get {
			return step == total_step;
		}
	}

	public override AsyncDataLoader Next{
		get{ 
            // Both following stages start where this slice ends, at offset + proportion.
            if (need_update){
                return new UpdatingLoader(offset + proportion, 0.8f);
            }else{
                return new GameInitLoader(offset + proportion, 0.9f);
            }
		}
    }

    private string url_base;
    private HttpFileDownloader httpdl;
    private volatile string failed_file;
    private float progress;
}
