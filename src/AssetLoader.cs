/*
 * Downloads, caches and opens the per-song asset bundles for the menu, in an Urdu set of five and
 * an English set of fourteen. On start it builds the menu from PlayerPrefs flags of the form
 * gameNDownloaded, showing either a download button or a play button for each song. Each public
 * DownloadAsset* or show* handler starts a coroutine that picks one of three URLs from the
 * device's UTC offset and waits on AssetBundleManager. On success it writes the flag, swaps the
 * buttons and, for the show path, instantiates the bundle's prefab. Update drives the progress bar
 * from AssetBundleManager.www and watches the static error flags in StaticVariables, calling
 * ErrorPanel to abort every running coroutine and dispose the request.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// One instance is kept across scene loads: Start stores the first one in Instance, marks it
/// DontDestroyOnLoad and destroys any later copy. All download coroutines run on this component, so
/// StopAllCoroutines in the cancel and error handlers stops every pending download at once.
/// </summary>
public class AssetLoader : MonoBehaviour {
	
	/// <summary>
	/// Parent object of the Urdu song buttons; shown in place of englishData when checkLevel is 2
	/// or levelName is "urdu".
	/// </summary>
	public GameObject urduData;
	public GameObject englishData;
	TimeZone localZone;
	
	System.DateTime targetTime;
	TimeSpan currentOffset;
	/// <summary>
	/// Text form of the local UTC offset, for example "05:00:00" for UTC+5; it is only stored and
	/// is not read when choosing a download URL.
	/// </summary>
	public string timezoneUTC;
	/// <summary>
	/// UTC offset of the device in hours, fractional for half-hour zones (UTC+5:30 gives 5.5).
	/// Every download coroutine compares it against the same three ranges to choose between the
	/// default, _us and _eu URL for a bundle.
	/// </summary>
	public double mytimezone;
	public bool levelHandllerCheck;
	private int loadprogress;
	/// <summary>
	/// Set in Start to the first AssetLoader that runs; the download coroutines report through
	/// Instance.SetInfoText rather than through this.
	/// </summary>
	public static AssetLoader Instance;

	// Use this for initialization
	void Awake () {
		// With multi-touch off only one touch is reported, so two buttons cannot be pressed in the
		// same frame.
		Input.multiTouchEnabled = false;
	}

	float hoursOffset = -5;
	/// <summary>
	/// Runs once, before the first Update. It resets the error flags, reads the time zone, fetches
	/// the page text used by the connection check and hides either the download or the play button
	/// for each song of the language chosen by checkLevel.
	/// </summary>
	void Start () {
		// Clears any error left by an earlier scene; otherwise Update would open the error panel
		// on its first frame.
		StaticVariables.isError = false;
		AudioListener.volume = 1;
		// Looks the camera up by name, so a scene without an active object called HUDCamera fails
		// here before any flag below is reset.
		myaudio = GameObject.Find("HUDCamera").GetComponent<AudioScript>();
		// The banner stays hidden on the menu and is shown again by each ShowAssetBundle* method
		// once a song is opened.
		admob_To_call.instance.removeBanner();
		print(TimeZone.CurrentTimeZone.StandardName);
		print(TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours);
		// The offset is taken for the current local time, so daylight saving is included: a zone
		// at UTC+1 in summer time gives 2 hours.
		currentOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(System.DateTime.Now);
		timezoneUTC = currentOffset.ToString();
		// TotalHours keeps the fraction, so UTC-3:30 becomes -3.5 and UTC+5:45 becomes 5.75; these
		// values fall inside the ranges tested by the download coroutines.
		mytimezone = System.TimeZone.CurrentTimeZone.GetUtcOffset(System.DateTime.Now).TotalHours;
		// Only the analytics object of the current language is turned on; the ShowAssetBundle*
		// methods turn it off again when a song opens.
		if (StaticVariables.levelName == "urdu") {
			analytics.SetActive(true);
		}
		if (StaticVariables.levelName == "english") {
			analyticsEnglish.SetActive(true);
		}
		// The returned page text is kept in HtmlText; Update later requires it to be non-null for
		// progress tracking and looks for the text schema.org/WebPage in it.
		HtmlText = netscript.GetHtmlFromUri("http://google.com");
		
			StaticVariables.forError = false;

		StaticVariables.forErrorOcured = false;
		// The first instance to start claims Instance; later copies leave it unchanged.
		if (!Instance)
			Instance = this;
		// Called before the duplicate check, so a copy arriving with a reloaded scene is also
		// marked to survive; the Destroy below then removes that copy's GameObject.
		DontDestroyOnLoad(this);
		// When more than one AssetLoader exists, the one running this Start destroys its own
		// GameObject. Destroy takes effect at the end of the frame, so the rest of this method
		// still runs on that copy.
		if(FindObjectsOfType(GetType()).Length > 1)
		{
			Destroy(gameObject);
		}
		// Both the progress overlay and the error panel start hidden; they are shown by the
		// download coroutines and by ErrorPanel.
		ProgressImage.SetActive(false);
		ProcessError.SetActive(false);
		// The persisted error flag is set to 1 by ErrorPanel, so a failure in an earlier session
		// is remembered here.
		if (PlayerPrefs.GetInt ("error") == 1) {
			StaticVariables.forErrorOcured = true;
		}

		// checkLevel 2 selects the Urdu set. For each song exactly one of the two buttons is
		// hidden: the download button when its flag is "true", otherwise the play button; the
		// other keeps whatever active state the scene gave it.
		if (StaticVariables.checkLevel == 2) {
			urduData.SetActive(true);
			englishData.SetActive(false);
			// GetString returns an empty string for a key never written, so a song never
			// downloaded falls into the else branch and its play button is hidden.
			if (PlayerPrefs.GetString ("game1Downloaded") == "true") {
				downloadbtnBandar.SetActive(false);
			} else {
				OrignalbtnBandar.SetActive(false);
			}
			if (PlayerPrefs.GetString ("game2Downloaded") == "true") {
				downloadbtnBulbul.SetActive(false);
			} else {
				OrignalbtnBulbul.SetActive(false);
			}
			if (PlayerPrefs.GetString ("game3Downloaded") == "true") {
				downloadbtnLakri.SetActive(false);
			} else {
				OrignalbtnLakri.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game4Downloaded") == "true") {
				downloadbtnMachli.SetActive(false);
			} else {
				OrignalbtnMachli.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game5Downloaded") == "true") {
				downloadAloo.SetActive(false);
			} else {
				OrignalAloo.SetActive(false);
			}
		}
		
		// checkLevel 1 selects the English set and applies the same rule to its fourteen songs,
		// using keys of the form gameN-NDownloaded.
		if (StaticVariables.checkLevel == 1) {
			urduData.SetActive(false);
			englishData.SetActive(true);
			

			if (PlayerPrefs.GetString ("game1-1Downloaded") == "true") {
				downloadbtnJacknJill.SetActive(false);
			} else {
				OrignalbtnJacknJill.SetActive(false);
			}
			
			
			if (PlayerPrefs.GetString ("game5-5Downloaded") == "true") {
				downloadbtnTeapot.SetActive(false);
			} else {
				OrignalbtnTeapot.SetActive(false);
			}
			
			
			if (PlayerPrefs.GetString ("game2-2Downloaded") == "true") {
				downloadbtnJinglebell.SetActive(false);
			} else {
				OrignalbtnJinglebell.SetActive(false);
			}

			if (PlayerPrefs.GetString ("game3-3Downloaded") == "true") {
				downloadbtnItsybitsy.SetActive(false);
			} else {
				OrignalbtnItsybitsy.SetActive(false);
			}
		
			if (PlayerPrefs.GetString ("game4-4Downloaded") == "true") {
				downloadbtnHickory.SetActive(false);
			} else {
				OrignalbtnHickory.SetActive(false);
			}
		
			if (PlayerPrefs.GetString ("game6-6Downloaded") == "true") {
				downloadbtnClap.SetActive(false);
			} else {
				OrignalbtnClap.SetActive(false);
			}

			if (PlayerPrefs.GetString ("game7-7Downloaded") == "true") {
				downloadbtnRain.SetActive(false);
			} else {
				OrignalbtnRain.SetActive(false);
			}
		
			if (PlayerPrefs.GetString ("game8-8Downloaded") == "true") {
				downloadbtnWheel.SetActive(false);
			} else {
				OrignalbtnWheel.SetActive(false);
			}

			if (PlayerPrefs.GetString ("game9-9Downloaded") == "true") {
				downloadbtnTeddy.SetActive(false);
			} else {
				OrignalbtnTeddy.SetActive(false);
			}
		
			if (PlayerPrefs.GetString ("game10-10Downloaded") == "true") {
				downloadbtnBoat.SetActive(false);
			} else {
				OrignalbtnBoat.SetActive(false);
			}
		
			if (PlayerPrefs.GetString ("game11-11Downloaded") == "true") {
				downloadbtnBaba.SetActive(false);
			} else {
				OrignalbtnBaba.SetActive(false);
			}
		
			if (PlayerPrefs.GetString ("game12-12Downloaded") == "true") {
				downloadbtnJhonny.SetActive(false);
			} else {
				OrignalbtnJhonny.SetActive(false);
			}
		
			if (PlayerPrefs.GetString ("game13-13Downloaded") == "true") {
				downloadbtnOld.SetActive(false);
			} else {
				OrignalbtnOld.SetActive(false);
			}
		
			if (PlayerPrefs.GetString ("game14-14Downloaded") == "true") {
				downloadbtnTwinkle.SetActive(false);
			} else {
				OrignalbtnTwinkle.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Rebuilds the menu for the language in StaticVariables.levelName, applying the same
	/// flag-to-button rule as Start. Update calls it once when checkLevel is 1 or 2, so after
	/// returning from a song the buttons reflect any download that finished meanwhile.
	/// </summary>
	void changeOfScene()
	{
		// English branch: the English root is shown and the Urdu root hidden before the per-song
		// buttons are toggled.
		if (StaticVariables.levelName == "english") {
			englishData.SetActive(true);
			urduData.SetActive(false);
			urduData.SetActive(false);
			englishData.SetActive(true);
			
			
			if (PlayerPrefs.GetString ("game1-1Downloaded") == "true") {
				downloadbtnJacknJill.SetActive(false);
			} else {
				OrignalbtnJacknJill.SetActive(false);
			}
			
			
			if (PlayerPrefs.GetString ("game5-5Downloaded") == "true") {
				downloadbtnTeapot.SetActive(false);
			} else {
				OrignalbtnTeapot.SetActive(false);
			}
			
			
			if (PlayerPrefs.GetString ("game2-2Downloaded") == "true") {
				downloadbtnJinglebell.SetActive(false);
			} else {
				OrignalbtnJinglebell.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game3-3Downloaded") == "true") {
				downloadbtnItsybitsy.SetActive(false);
			} else {
				OrignalbtnItsybitsy.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game4-4Downloaded") == "true") {
				downloadbtnHickory.SetActive(false);
			} else {
				OrignalbtnHickory.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game6-6Downloaded") == "true") {
				downloadbtnClap.SetActive(false);
			} else {
				OrignalbtnClap.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game7-7Downloaded") == "true") {
				downloadbtnRain.SetActive(false);
			} else {
				OrignalbtnRain.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game8-8Downloaded") == "true") {
				downloadbtnWheel.SetActive(false);
			} else {
				OrignalbtnWheel.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game9-9Downloaded") == "true") {
				downloadbtnTeddy.SetActive(false);
			} else {
				OrignalbtnTeddy.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game10-10Downloaded") == "true") {
				downloadbtnBoat.SetActive(false);
			} else {
				OrignalbtnBoat.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game11-11Downloaded") == "true") {
				downloadbtnBaba.SetActive(false);
			} else {
				OrignalbtnBaba.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game12-12Downloaded") == "true") {
				downloadbtnJhonny.SetActive(false);
			} else {
				OrignalbtnJhonny.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game13-13Downloaded") == "true") {
				downloadbtnOld.SetActive(false);
			} else {
				OrignalbtnOld.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game14-14Downloaded") == "true") {
				downloadbtnTwinkle.SetActive(false);
			} else {
				OrignalbtnTwinkle.SetActive(false);
			}
		}
		// Urdu branch. A levelName other than "english" or "urdu" leaves both roots and all
		// buttons unchanged.
		if (StaticVariables.levelName == "urdu") {
			urduData.SetActive(true);
			englishData.SetActive(false);
			if (PlayerPrefs.GetString ("game1Downloaded") == "true") {
				downloadbtnBandar.SetActive(false);
			} else {
				OrignalbtnBandar.SetActive(false);
			}
			if (PlayerPrefs.GetString ("game2Downloaded") == "true") {
				downloadbtnBulbul.SetActive(false);
			} else {
				OrignalbtnBulbul.SetActive(false);
			}
			if (PlayerPrefs.GetString ("game3Downloaded") == "true") {
				downloadbtnLakri.SetActive(false);
			} else {
				OrignalbtnLakri.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game4Downloaded") == "true") {
				downloadbtnMachli.SetActive(false);
			} else {
				OrignalbtnMachli.SetActive(false);
			}
			
			if (PlayerPrefs.GetString ("game5Downloaded") == "true") {
				downloadAloo.SetActive(false);
			} else {
				OrignalAloo.SetActive(false);
			}
		}
	}
	void OnDisable()
	{

	}
	/// <summary>
	/// Runs every frame. It refreshes the menu once after a level change, reopens the song panel
	/// after a back press, updates the progress bar while a request is active, and turns the static
	/// error flags into a call to ErrorPanel.
	/// </summary>
	void Update () {
		// Setting checkLevel to 3 before the call makes the refresh run once; it runs again only
		// when other code sets the value back to 1 or 2.
		if (StaticVariables.checkLevel == 1 || StaticVariables.checkLevel == 2) {
			StaticVariables.checkLevel = 3;
			changeOfScene();
		}
		print ("static : " + StaticVariables.checkLevel);
		// The back flag is cleared first so the panel is reopened once per press rather than every
		// frame.
		if(StaticVariables.isBackPressed)
		{
			StaticVariables.isBackPressed = false;
			mainpanel = GameObject.Find("Panel");
			if (StaticVariables.levelName == "urdu") {
				panel.SetActive(true);
			}
			if (StaticVariables.levelName == "english") {
				panelEnglish.SetActive(true);
			}
		}
		// Contains with an empty string is true for any non-null string, so this block runs
		// whenever AssetBundleManager holds a request and the page text from Start is present.
		if(AssetBundleManager.www != null && HtmlText.Contains(""))
		{
			// The bar only moves while x is between 0 and 99.99 and no download has been closed or
			// failed. The ShowAssetBundle* methods and ErrorPanel set isDisposed and reset x to 0,
			// which freezes the bar until the next coroutine clears isDisposed.
			if (x >= 0.0f && x <= 99.99f && !StaticVariables.isDisposed && !StaticVariables.isError) {
				print ("kbs per Sec/ " + AssetBundleManager.www.progress * assetSize);
				// The label and slider take the value of x from the previous frame, and x is then
				// refreshed from the request. At progress 0.5 the next frame shows "50 %"; once
				// progress reaches 1.0, x is 100 and falls outside the range, so the bar stays at
				// 100 until x is reset.
				percent.text = ((int)x).ToString () + " %";
				progressSlider.value = x;
				// progress runs from 0 to 1, so x is a percentage from 0 to 100.
				x = AssetBundleManager.www.progress * 100;
			}
			// An error raised while a request is active closes it here; the flag is cleared first
			// so ErrorPanel runs once for it.
			if(StaticVariables.isError)
			{
				StaticVariables.isError = false;

				ErrorPanel();
				return;
			}
			// Urdu connection check. It applies when any of the game1 to game4 keys holds exactly
			// "false"; a key that was never written reads as an empty string and does not trigger
			// it.
			if(StaticVariables.levelName == "urdu")
			{
				if (PlayerPrefs.GetString("game4Downloaded") == "false" || PlayerPrefs.GetString("game1Downloaded") == "false" || PlayerPrefs.GetString("game2Downloaded") == "false" || PlayerPrefs.GetString("game3Downloaded") == "false") {
					print("helodev-------------------------------------------------------------------------------");
					// When the device is not on a local area network (Wi-Fi or Ethernet) and no
					// error has been raised yet, the request is aborted. forError is set first,
					// and ErrorPanel sets AssetBundleManager.www to null, so this block is not
					// re-entered for the same request.
					if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork && !StaticVariables.forError) {
						
						StaticVariables.forError = true;
						StaticVariables.isError = false;

						ErrorPanel ();
						return;
					}
					// forError is cleared again when the device is off the local network or the
					// fetched page text lacks the marker, so a later request can raise the error
					// once more.
					if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork || !HtmlText.Contains ("schema.org/WebPage")) {
						
						StaticVariables.forError = false;
					}
				}
			}
			// English counterpart of the check above, covering all fourteen English keys with the
			// same "false" rule.
			if(StaticVariables.levelName == "english")
			{
				if (PlayerPrefs.GetString("game5-5Downloaded") == "false" 
				    || PlayerPrefs.GetString("game1-1Downloaded") == "false" 
				    || PlayerPrefs.GetString("game2-2Downloaded") == "false" 
				    || PlayerPrefs.GetString("game3-3Downloaded") == "false" 
				    || PlayerPrefs.GetString("game4-4Downloaded") == "false" 
				    || PlayerPrefs.GetString("game6-6Downloaded") == "false" 
				    || PlayerPrefs.GetString("game7-7Downloaded") == "false" 
				    || PlayerPrefs.GetString("game8-8Downloaded") == "false" 
				    || PlayerPrefs.GetString("game9-9Downloaded") == "false" 
				    || PlayerPrefs.GetString("game10-10Downloaded") == "false" 
				    || PlayerPrefs.GetString("game11-11Downloaded") == "false" 
				    || PlayerPrefs.GetString("game12-12Downloaded") == "false" 
				    || PlayerPrefs.GetString("game13-13Downloaded") == "false" 
				    || PlayerPrefs.GetString("game14-14Downloaded") == "false") {
					print("helodev-------------------------------------------------------------------------------");
					if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork && !StaticVariables.forError) {
						
						StaticVariables.forError = true;
						StaticVariables.isError = false;
						
						ErrorPanel ();
						return;
					}
					if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork || !HtmlText.Contains ("schema.org/WebPage")) {
						
						StaticVariables.forError = false;
					}
				}
			}
		}
		// Checked again outside the request block, so an isError set while no request is active
		// still opens the error panel.
		if(StaticVariables.isError)
		{
			StaticVariables.isError = false;

			ErrorPanel();
			return;
		}
		// forcheck latches this branch so it fires at most once while off the local network; it is
		// cleared below once the local network connection returns.
		if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork && StaticVariables.isError && !StaticVariables.forError && !forcheck) {
			forcheck = true;
				StaticVariables.forError = true;
				StaticVariables.isError = false;

				ErrorPanel ();
			return;
		}
		// While off the local network, forError is cleared each frame, so the next connection
		// check can raise the error again.
		if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork) {
			StaticVariables.forError = false;
		}
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			forcheck = false;
		}
	}

	#region Game Download Script Jacknjill
	
	/// <summary>
	/// Handler for the Jack and Jill download button. It starts a download only when the device is
	/// on a local area network and the bundle is not already held; with a bundle already loaded,
	/// nothing happens.
	/// </summary>
	public void DownloadAssetJacknJill()
	{
		
		// Mobile data is treated like no connection: any reachability other than
		// ReachableViaLocalAreaNetwork opens the error panel instead of downloading.
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleJacknjill) {
				StartCoroutine (DownloadAssetBundleJacknJill ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	
	/// <summary>
	/// Handler for the Jack and Jill play button. A bundle held from an earlier load is opened at
	/// once; otherwise DownloadAssetBundleJacknJill2 downloads it and then opens it. No network
	/// check is made on this path.
	/// </summary>
	public void showJacknjill()
	{

		if (!bundleJacknjill) {
			StartCoroutine (DownloadAssetBundleJacknJill2 ());
		} else {
			ShowAssetBundleJacknJill ();
		}
	}
	#endregion
	#region Game Download Script Itsybitsy
	
	/// <summary>
	/// Download button for Itsy Bitsy: on a local area network and with bundleItsybitsy empty it
	/// starts DownloadAssetBundleItsy; off that network it opens the error panel.
	/// </summary>
	public void DownloadAssetItsy()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleItsybitsy) {
				StartCoroutine (DownloadAssetBundleItsy ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	
	/// <summary>
	/// Play button for Itsy Bitsy: opens the held bundle or downloads and opens it through
	/// DownloadAssetBundleItsy2.
	/// </summary>
	public void showitsy()
	{

		if (!bundleItsybitsy) {
			StartCoroutine (DownloadAssetBundleItsy2 ());
		} else {
			ShowAssetBundleItsy ();
		}
	}
	#endregion
	#region Game Download Script Jinglebell
	
	/// <summary>
	/// Download button for Jingle Bells, with the same local-network rule; an already loaded
	/// bundleJinglebell makes the call do nothing.
	/// </summary>
	public void DownloadAssetJinglebell()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleJinglebell) {
				StartCoroutine (DownloadAssetBundleJinglebell ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for Jingle Bells: opens bundleJinglebell if held, otherwise downloads and opens
	/// it through DownloadAssetBundleJinglebell2.
	/// </summary>
	public void showJingle()
	{

		if (!bundleJinglebell) {
			StartCoroutine (DownloadAssetBundleJinglebell2 ());
		} else {
			ShowAssetBundlJinglebell ();
		}
	}
	#endregion
	#region Game Download Script Hickory
	
	/// <summary>
	/// Download button for Hickory Dickory, gated by the local-network check and by bundleHickory
	/// being empty.
	/// </summary>
	public void DownloadAssetHickory()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleHickory) {
				StartCoroutine (DownloadAssetHickoryDickery ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for Hickory Dickory: opens the held bundle or runs DownloadAssetHickoryDickery2,
	/// which downloads and then opens it.
	/// </summary>
	public void showhickory()
	{
		
		if (!bundleHickory) {
			StartCoroutine (DownloadAssetHickoryDickery2 ());
		} else {
			ShowAssetBundlHickory ();
		}
	}
	#endregion
	#region Game Download Script Teapot
	
	/// <summary>
	/// Download button for the Teapot song, gated by the local-network check and by bundleTeapot
	/// being empty.
	/// </summary>
	public void DownloadAssetTeapot()
	{
		
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleTeapot) {
				StartCoroutine (DownloadAssetBundleTeapot ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for the Teapot song: opens bundleTeapot if held, otherwise downloads and opens
	/// it through DownloadAssetBundleTeapot2.
	/// </summary>
	public void showTea()
	{

		if (!bundleTeapot) {
			StartCoroutine (DownloadAssetBundleTeapot2 ());
		} else {
			ShowAssetBundlTeapot ();
		}
	}
	
	
	#endregion
	#region Game Download Script Clap
	
	/// <summary>
	/// Download button for the Clap song, gated by the local-network check and by bundleClap being
	/// empty.
	/// </summary>
	public void DownloadAssetClap()
	{
	
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleClap) {
				StartCoroutine (DownloadAssetBundleClap ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for the Clap song: opens the held bundle or downloads and opens it through
	/// DownloadAssetBundleClap2.
	/// </summary>
	public void showClap()
	{

		if (!bundleClap) {
			StartCoroutine (DownloadAssetBundleClap2 ());
		} else {
			ShowAssetBundleClap ();
		}
	}
	#endregion
	#region Game Download Script Rain
	
	/// <summary>
	/// Download button for the Rain song, gated by the local-network check and by bundleRain being
	/// empty.
	/// </summary>
	public void DownloadAssetRain()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleRain) {
				StartCoroutine (DownloadAssetBundleRain ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for the Rain song: opens bundleRain if held, otherwise runs
	/// DownloadAssetBundleRain2.
	/// </summary>
	public void showRain()
	{

		if (!bundleRain) {
			StartCoroutine (DownloadAssetBundleRain2 ());
		} else {
			ShowAssetBundleRain ();
		}
	}
	#endregion
	#region Game Download Script Wheel
	
	/// <summary>
	/// Download button for the Wheel song, gated by the local-network check and by bundleWheel
	/// being empty.
	/// </summary>
	public void DownloadAssetWheel()
	{
	
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleWheel) {
				StartCoroutine (DownloadAssetBundleWheel ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for the Wheel song: opens the held bundle or runs DownloadAssetBundleWheel2.
	/// </summary>
	public void showWheel()
	{

		if (!bundleWheel) {
			StartCoroutine (DownloadAssetBundleWheel2 ());
		} else {
			ShowAssetBundleWheel ();
		}
	}
	#endregion
	#region Game Download Script Teddy
	
	/// <summary>
	/// Download button for the Teddy song, gated by the local-network check and by bundleTeddy
	/// being empty.
	/// </summary>
	public void DownloadAssetTeddy()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleTeddy) {
				StartCoroutine (DownloadAssetBundleTeddy ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for the Teddy song: opens bundleTeddy if held, otherwise runs
	/// DownloadAssetBundleTeddy2.
	/// </summary>
	public void showTeddy()
	{
		
		if (!bundleTeddy) {
			StartCoroutine (DownloadAssetBundleTeddy2 ());
		} else {
			ShowAssetBundleTeddy ();
		}
	}
	#endregion
	#region Game Download Script Boat
	
	/// <summary>
	/// Download button for the Boat song, gated by the local-network check and by bundleBoat being
	/// empty.
	/// </summary>
	public void DownloadAssetBoat()
	{
	
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleBoat) {
				StartCoroutine (DownloadAssetBundleBoat ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for the Boat song: opens the held bundle or runs DownloadAssetBundleBoat2.
	/// </summary>
	public void showBoat()
	{

		if (!bundleBoat) {
			StartCoroutine (DownloadAssetBundleBoat2 ());
		} else {
			ShowAssetBundleBoat ();
		}
	}
	#endregion
	#region Game Download Script Twnikle
	
	/// <summary>
	/// Download button for Twinkle, gated by the local-network check and by bundleTwinkle being
	/// empty.
	/// </summary>
	public void DownloadAssetTwnikle()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleTwinkle) {
				StartCoroutine (DownloadAssetBundleTwinkle ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for Twinkle: opens bundleTwinkle if held, otherwise runs
	/// DownloadAssetBundleTwinkle2.
	/// </summary>
	public void showTwnikle()
	{

		if (!bundleTwinkle) {
			StartCoroutine (DownloadAssetBundleTwinkle2 ());
		} else {
			ShowAssetBundleTwinkle ();
		}
	}
	#endregion
	#region Game Download Script BlackSheep
	
	/// <summary>
	/// Download button for Black Sheep, gated by the local-network check and by bundleBlackSheep
	/// being empty. Its coroutine records the result under game11-11Downloaded and the Baba button
	/// pair.
	/// </summary>
	public void DownloadAssetBlackSheep()
	{
	
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleBlackSheep) {
				StartCoroutine (DownloadAssetBundleBlackSheep ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for Black Sheep: opens bundleBlackSheep if held, otherwise runs
	/// DownloadAssetBundleBlackSheep2.
	/// </summary>
	public void showBlackSheep()
	{

		if (!bundleBlackSheep) {
			StartCoroutine (DownloadAssetBundleBlackSheep2 ());
		} else {
			ShowAssetBundleBlackSheep ();
		}
	}
	#endregion
	#region Game Download Script Mcdonald
	/// <summary>
	/// Download button for the McDonald song. Its bundle is stored in bundleOld, so that field, not
	/// a McDonald-named one, decides whether a download starts.
	/// </summary>
	public void DownloadAssetMcdonald()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleOld) {
				StartCoroutine (DownloadAssetBundleMcdonald ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for the McDonald song: opens bundleOld if held, otherwise runs
	/// DownloadAssetBundleMcdonald2.
	/// </summary>
	public void showMcdonald()
	{
		
		if (!bundleOld) {
			StartCoroutine (DownloadAssetBundleMcdonald2 ());
		} else {
			ShowAssetBundleMcdonald ();
		}
	}
	#endregion
	#region Game Download Script Jhonny
	/// <summary>
	/// Download button for the Johnny song, gated by the local-network check and by bundleJhonny
	/// being empty; the coroutine it starts is spelled DownloadAssetBundleJhoony.
	/// </summary>
	public void DownloadAssetJhonny()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleJhonny) {
				StartCoroutine (DownloadAssetBundleJhoony ());
			}
		} else {
			ErrorPanel ();
		}
	}
	

	/// <summary>
	/// Play button for the Johnny song: opens bundleJhonny if held, otherwise runs
	/// DownloadAssetBundleJhoony2.
	/// </summary>
	public void showJhonny()
	{

		if (!bundleJhonny) {
			StartCoroutine (DownloadAssetBundleJhoony2 ());
		} else {
			ShowAssetBundleJhonny ();
		}
	}
	#endregion
	
	/// <summary>
	/// Opens Jack and Jill from the loaded bundle: it stops the progress bar, hides the English
	/// analytics object and song panel, instantiates the prefab named bundleJacknJill at the origin
	/// and shows the banner again. The bundle stays in its field, so later plays skip the download.
	/// </summary>
	void ShowAssetBundleJacknJill()
	{	
		

		// The same playMusic(-2) call opens every song in this class.
		myaudio.playMusic(-2);

		// Setting isDisposed stops Update from moving the bar, and resetting x below leaves it at
		// 0 for the next download.
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		// LoadAsset looks up the prefab by its name inside the bundle, so the string must match
		// the asset name used when the bundle was built.
		GameObject obj = Instantiate(bundleJacknjill.LoadAsset("bundleJacknJill"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		// Resetting x to 0 keeps the next download inside the 0 to 99.99 range that Update needs
		// in order to move the bar.
		x = 0.0f;


		admob_To_call.instance.showbanner();
	}
	/// <summary>
	/// Opens Jingle Bells with the same steps, loading the asset named bundleJingle from
	/// bundleJinglebell.
	/// </summary>
	void ShowAssetBundlJinglebell()
	{	
		

		myaudio.playMusic(-2);



		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleJinglebell.LoadAsset("bundleJingle"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	/// <summary>
	/// Opens Itsy Bitsy with the same steps, loading the asset named bundleItsybitsy.
	/// </summary>
	void ShowAssetBundleItsy()
	{	

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleItsybitsy.LoadAsset("bundleItsybitsy"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	/// <summary>
	/// Opens Hickory Dickory with the same steps; the asset inside the bundle is named
	/// bundlehickorydicory.
	/// </summary>
	void ShowAssetBundlHickory()
	{	

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleHickory.LoadAsset("bundlehickorydicory"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	
	
	/// <summary>
	/// Opens the Teapot song. Unlike most English openers it also swaps the Teapot buttons to the
	/// play state before instantiating the asset named bundleTeapot.
	/// </summary>
	void ShowAssetBundlTeapot()
	{

		myaudio.playMusic(-2);


		OrignalbtnTeapot.SetActive(true);
		downloadbtnTeapot.SetActive(false);
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleTeapot.LoadAsset("bundleTeapot"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	
	/// <summary>
	/// Opens the Clap song from bundleClap, loading the asset named bundleClap.
	/// </summary>
	void ShowAssetBundleClap()
	{

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleClap.LoadAsset("bundleClap"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	/// <summary>
	/// Opens the Rain song from bundleRain, loading the asset named bundleRain.
	/// </summary>
	void ShowAssetBundleRain()
	{

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleRain.LoadAsset("bundleRain"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	/// <summary>
	/// Opens the Wheel song from bundleWheel, loading the asset named bundleWheel.
	/// </summary>
	void ShowAssetBundleWheel()
	{

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleWheel.LoadAsset("bundleWheel"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	/// <summary>
	/// Opens the Teddy song from bundleTeddy, loading the asset named bundleTeddy.
	/// </summary>
	void ShowAssetBundleTeddy()
	{

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleTeddy.LoadAsset("bundleTeddy"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	/// <summary>
	/// Opens the Boat song from bundleBoat, loading the asset named bundleBoat.
	/// </summary>
	void ShowAssetBundleBoat()
	{

		myaudio.playMusic(-2);

		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleBoat.LoadAsset("bundleBoat"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	
	/// <summary>
	/// Opens Twinkle from bundleTwinkle, loading the asset named bundleTwinkle.
	/// </summary>
	void ShowAssetBundleTwinkle()
	{

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleTwinkle.LoadAsset("bundleTwinkle"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	/// <summary>
	/// Opens Black Sheep; the asset inside bundleBlackSheep is named bundleSheep.
	/// </summary>
	void ShowAssetBundleBlackSheep()
	{

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleBlackSheep.LoadAsset("bundleSheep"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	/// <summary>
	/// Opens the McDonald song from bundleOld, loading the asset named bundleoldMcdonald.
	/// </summary>
	void ShowAssetBundleMcdonald()
	{

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleOld.LoadAsset("bundleoldMcdonald"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	/// <summary>
	/// Opens the Johnny song from bundleJhonny, loading the asset named bundleJhonny.
	/// </summary>
	void ShowAssetBundleJhonny()
	{

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(bundleJhonny.LoadAsset("bundleJhonny"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}

	/// <summary>
	/// Opens an English-panel song by asset name from the bundle held in general, following the
	/// same steps as the song-specific openers.
	/// </summary>
	void ShowAssetBundleGeneral(string nameOfbundle)
	{

		myaudio.playMusic(-2);

		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analyticsEnglish.SetActive(false);
		GameObject obj = Instantiate(general.LoadAsset(nameOfbundle), Vector3.zero, Quaternion.identity) as GameObject;

		panelEnglish.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	
	#region Game Download Script Bandar
	
	/// <summary>
	/// Download button for Bandar, the first Urdu song. It uses the same local-network rule as the
	/// English buttons and does nothing when bundleBandar is already loaded.
	/// </summary>
	public void DownloadAssetBandar()
	{
		
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleBandar) {
				StartCoroutine (DownloadAssetBundleBandar ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	
	/// <summary>
	/// Play button for Bandar: opens bundleBandar if held, otherwise downloads and opens it through
	/// DownloadAssetBundleBandar2.
	/// </summary>
	public void showBandar()
	{
		
		if (!bundleBandar) {
			StartCoroutine (DownloadAssetBundleBandar2 ());
		} else {
			ShowAssetBundleBandar ();
		}
	}
	#endregion
	#region Game Download Script Bulbul
	
	/// <summary>
	/// Download button for Bulbul, gated by the local-network check and by bundleBulbul being
	/// empty.
	/// </summary>
	public void DownloadAssetBulbul()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleBulbul) {
				StartCoroutine (DownloadAssetBundleBulbul ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for Bulbul: opens the held bundle or runs DownloadAssetBundleBulbul2.
	/// </summary>
	public void showBulbul()
	{
		
		if (!bundleBulbul) {
			StartCoroutine (DownloadAssetBundleBulbul2 ());
		} else {
			ShowAssetBundleBulbul ();
		}
	}
	#endregion
	#region Game Download Script Lakri
	
	/// <summary>
	/// Download button for Lakri, gated by the local-network check and by bundleLakri being empty.
	/// </summary>
	public void DownloadAssetLakri()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleLakri) {
				StartCoroutine (DownloadAssetBundleLakri ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for Lakri: opens bundleLakri if held, otherwise runs DownloadAssetBundleLakri2.
	/// </summary>
	public void showLakri()
	{
		
		if (!bundleLakri) {
			StartCoroutine (DownloadAssetBundleLakri2 ());
		} else {
			ShowAssetBundleLakri ();
		}
	}
	#endregion
	#region Game Download Script Machli
	
	/// <summary>
	/// Download button for Machli, gated by the local-network check and by bundleMachli being
	/// empty.
	/// </summary>
	public void DownloadAssetMachli()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleMachli) {
				StartCoroutine (DownloadAssetBundleMachli ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for Machli: opens the held bundle or runs DownloadAssetBundleMachli2.
	/// </summary>
	public void showMachli()
	{
		
		if (!bundleMachli) {
			StartCoroutine (DownloadAssetBundleMachli2 ());
		} else {
			ShowAssetBundleMachli ();
		}
	}
	#endregion
	#region Game Download Script Aloo
	/// <summary>
	/// Download button for Aloo, gated by the local-network check and by bundleAloo being empty.
	/// </summary>
	public void DownloadAssetAloo()
	{
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
			if (!bundleAloo) {
				StartCoroutine (DownloadAssetBundleAloo ());
			}
		} else {
			ErrorPanel ();
		}
	}
	
	/// <summary>
	/// Play button for Aloo: opens bundleAloo if held, otherwise runs DownloadAssetBundleAloo2.
	/// </summary>
	public void showAloo()
	{
		
		if (!bundleAloo) {
			StartCoroutine (DownloadAssetBundleAloo2 ());
		} else {
			ShowAssetBundleAloo ();
		}
	}
	#endregion

	/// <summary>
	/// Opens Bandar from bundleBandar. Urdu openers hide analytics and panel rather than their
	/// English counterparts; otherwise the steps match the English openers.
	/// </summary>
	void ShowAssetBundleBandar()
	{	
		

		myaudio.playMusic(-2);

		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		// The Urdu analytics object turned on in Start for levelName "urdu" is turned off while
		// the song is open.
		analytics.SetActive(false);
		GameObject obj = Instantiate(bundleBandar.LoadAsset("Bandar"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panel.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}

	/// <summary>
	/// Opens Bulbul from bundleBulbul, loading the asset named Bulbul.
	/// </summary>
	void ShowAssetBundleBulbul()
	{	
		

		myaudio.playMusic(-2);



		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analytics.SetActive(false);
		GameObject obj = Instantiate(bundleBulbul.LoadAsset("Bulbul"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panel.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}

	/// <summary>
	/// Opens Lakri from bundleLakri, loading the asset named Lakri.
	/// </summary>
	void ShowAssetBundleLakri()
	{	

		myaudio.playMusic(-2);


		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analytics.SetActive(false);
		GameObject obj = Instantiate(bundleLakri.LoadAsset("Lakri"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panel.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	
	
	/// <summary>
	/// Opens Machli, first swapping its buttons to the play state, then loading the asset named
	/// Machli.
	/// </summary>
	void ShowAssetBundleMachli()
	{
		

		myaudio.playMusic(-2);

		OrignalbtnMachli.SetActive(true);
		downloadbtnMachli.SetActive(false);
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analytics.SetActive(false);
		GameObject obj = Instantiate(bundleMachli.LoadAsset("Machli"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panel.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}
	
	/// <summary>
	/// Opens Aloo, first swapping its buttons to the play state, then loading the asset named Aloo.
	/// </summary>
	void ShowAssetBundleAloo()
	{

		myaudio.playMusic(-2);


		OrignalAloo.SetActive(true);
		downloadAloo.SetActive(false);
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive(false);
		analytics.SetActive(false);
		GameObject obj = Instantiate(bundleAloo.LoadAsset("Aloo"), Vector3.zero, Quaternion.identity) as GameObject;
		
		panel.SetActive(false);
		x = 0.0f;

		admob_To_call.instance.showbanner();
	}

	/// <summary>
	/// Each Urdu song has three URLs: a plain one used when mytimezone is above 3 and at most 14, a
	/// us one for -14 to 0, and an eu one for above 0 up to 3. The xtra fields beside them are not
	/// read by the download code.
	/// </summary>
	private string oldurl;
	public string urlBandar;
	public string urlBandarus;
	public string urlBandareu;
	public string xtra;
	public string urlBulbul;
	public string urlBulbulus;
	public string urlBulbuleu;
	public string xtra2;
	public string urlLakri;
	public string urlLakrius;
	public string urlLakrieu;
	public string xtra3;
	public string urlMachli;
	public string urlMachlius;
	public string urlMachlieu;
	public string xtra4;
	public string urlAloo;
	public string urlAloous;
	public string urlAlooeu;
	public string xtra5;
	public string AssetName;
	
	/// <summary>
	/// Downloads the Bandar bundle without opening it. It resets the bar, shows the overlay, waits
	/// for AssetBundleManager to fetch the URL for the device's region, then takes the bundle from
	/// AssetBundleManager and records success in game1Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleBandar()
	{
		
		// x starts at 0 so Update's 0 to 99.99 window lets the bar follow this request.
		x = 0.0f;
		
		// Clearing isDisposed re-enables progress updates that an earlier opener, cancel or error
		// had frozen.
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		// The three ranges do not overlap and together cover -14 to 14, so one download runs for
		// any real offset. For UTC+5 the first branch runs, for UTC+1 the eu branch, and for UTC-5
		// or exactly UTC+0 the us branch.
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBandar, version));
			bundleBandar = AssetBundleManager.getAssetBundle(urlBandar, version);
		}
		// An offset of exactly 0 falls here, since the eu range below starts just above 0.
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBandarus, version));
			bundleBandar = AssetBundleManager.getAssetBundle(urlBandarus, version);
		}
		// An offset of 3 falls here, since the first range above starts just above 3.
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBandareu, version));
			bundleBandar = AssetBundleManager.getAssetBundle(urlBandareu, version);
		}
		
		// A null bundle means the request failed, or no range matched the offset; the flag is then
		// left unchanged and only the error text is sent.
		if(bundleBandar != null)
		{
			Instance.SetInfoText("Download Success.... ");
			// The flag is written as the string "true", the only value Start, changeOfScene and
			// Update compare against.
			PlayerPrefs.SetString("game1Downloaded", "true");
			// Reading the key straight back after setting it gives "true", so this block runs
			// whenever the bundle loaded.
			if (PlayerPrefs.GetString("game1Downloaded") == "true")
			{
				downloadbtnBandar.SetActive(false);
				OrignalbtnBandar.SetActive(true);
				ProgressImage.SetActive(false);
			}

		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleBandar);
	}
	/// <summary>
	/// Same download as DownloadAssetBundleBandar, but on success it opens the song at once with
	/// ShowAssetBundleBandar instead of hiding the overlay itself; the opener hides it.
	/// </summary>
	IEnumerator DownloadAssetBundleBandar2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBandar, version));
			bundleBandar = AssetBundleManager.getAssetBundle(urlBandar, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBandarus, version));
			bundleBandar = AssetBundleManager.getAssetBundle(urlBandarus, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBandareu, version));
			bundleBandar = AssetBundleManager.getAssetBundle(urlBandareu, version);
		}
		
		if(bundleBandar != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game1Downloaded", "true");
			if (PlayerPrefs.GetString("game1Downloaded") == "true")
			{
				downloadbtnBandar.SetActive(false);
				OrignalbtnBandar.SetActive(true);
		
				// The opener hides the overlay and freezes the progress bar, so this path needs no
				// ProgressImage call of its own.
				ShowAssetBundleBandar();
			}

		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleBandar);
	}
	
	
	
	/// <summary>
	/// Downloads Bulbul using urlBulbul, urlBulbulus or urlBulbuleu by offset, and on success sets
	/// game2Downloaded and swaps the Bulbul buttons without opening the song.
	/// </summary>
	IEnumerator DownloadAssetBundleBulbul()
	{
		
		x = 0.0f;
		

		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBulbul, version));
			bundleBulbul = AssetBundleManager.getAssetBundle(urlBulbul, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBulbulus, version));
			bundleBulbul = AssetBundleManager.getAssetBundle(urlBulbulus, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBulbuleu, version));
			bundleBulbul = AssetBundleManager.getAssetBundle(urlBulbuleu, version);
		}
		
		if(bundleBulbul != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game2Downloaded", "true");
			if (PlayerPrefs.GetString("game2Downloaded") == "true")
			{
				downloadbtnBulbul.SetActive(false);
				OrignalbtnBulbul.SetActive(true);
				ProgressImage.SetActive(false);

			}

		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleBulbul);
	}
	/// <summary>
	/// Downloads Bulbul the same way and, on success, opens it through ShowAssetBundleBulbul.
	/// </summary>
	IEnumerator DownloadAssetBundleBulbul2()
	{
		
		x = 0.0f;
		
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBulbul, version));
			bundleBulbul = AssetBundleManager.getAssetBundle(urlBulbul, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBulbulus, version));
			bundleBulbul = AssetBundleManager.getAssetBundle(urlBulbulus, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlBulbuleu, version));
			bundleBulbul = AssetBundleManager.getAssetBundle(urlBulbuleu, version);
		}
		
		if(bundleBulbul != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game2Downloaded", "true");
			if (PlayerPrefs.GetString("game2Downloaded") == "true")
			{
				downloadbtnBulbul.SetActive(false);
				OrignalbtnBulbul.SetActive(true);

				ShowAssetBundleBulbul();
			}

		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleBulbul);
	}
	
	
	/// <summary>
	/// Downloads Lakri using urlLakri, urlLakrius or urlLakrieu, and on success sets
	/// game3Downloaded and swaps the Lakri buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleLakri()
	{
		
		x = 0.0f;
		
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlLakri, version));
			bundleLakri = AssetBundleManager.getAssetBundle(urlLakri, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlLakrius, version));
			bundleLakri = AssetBundleManager.getAssetBundle(urlLakrius, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlLakrieu, version));
			bundleLakri = AssetBundleManager.getAssetBundle(urlLakrieu, version);
		}
		
		if(bundleLakri != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game3Downloaded", "true");
			if (PlayerPrefs.GetString("game3Downloaded") == "true")
			{
				downloadbtnLakri.SetActive(false);
				OrignalbtnLakri.SetActive(true);
				ProgressImage.SetActive(false);

			}

		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleLakri);
	}
	/// <summary>
	/// Downloads Lakri the same way and, on success, opens it through ShowAssetBundleLakri.
	/// </summary>
	IEnumerator DownloadAssetBundleLakri2()
	{
		
		x = 0.0f;
		
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlLakri, version));
			bundleLakri = AssetBundleManager.getAssetBundle(urlLakri, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlLakrius, version));
			bundleLakri = AssetBundleManager.getAssetBundle(urlLakrius, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlLakrieu, version));
			bundleLakri = AssetBundleManager.getAssetBundle(urlLakrieu, version);
		}
		
		if(bundleLakri != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game3Downloaded", "true");
			if (PlayerPrefs.GetString("game3Downloaded") == "true")
			{
				downloadbtnLakri.SetActive(false);
				OrignalbtnLakri.SetActive(true);
				ShowAssetBundleLakri();

			}

		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleLakri);
	}
	

	/// <summary>
	/// Downloads Machli using urlMachli, urlMachlius or urlMachlieu, and on success sets
	/// game4Downloaded and swaps the Machli buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleMachli()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlMachli, version));
			bundleMachli = AssetBundleManager.getAssetBundle(urlMachli, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlMachlius, version));
			bundleMachli = AssetBundleManager.getAssetBundle(urlMachlius, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlMachlieu, version));
			bundleMachli = AssetBundleManager.getAssetBundle(urlMachlieu, version);
		}
		
		if(bundleMachli != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game4Downloaded", "true");
			if (PlayerPrefs.GetString("game4Downloaded") == "true")
			{
				downloadbtnMachli.SetActive(false);
				OrignalbtnMachli.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleMachli);
	}
	/// <summary>
	/// Downloads Machli the same way and, on success, opens it through ShowAssetBundleMachli.
	/// </summary>
	IEnumerator DownloadAssetBundleMachli2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlMachli, version));
			bundleMachli = AssetBundleManager.getAssetBundle(urlMachli, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlMachlius, version));
			bundleMachli = AssetBundleManager.getAssetBundle(urlMachlius, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlMachlieu, version));
			bundleMachli = AssetBundleManager.getAssetBundle(urlMachlieu, version);
		}
		
		if(bundleMachli != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game4Downloaded", "true");
			if (PlayerPrefs.GetString("game4Downloaded") == "true")
			{
				downloadbtnMachli.SetActive(false);
				OrignalbtnMachli.SetActive(true);
				ShowAssetBundleMachli();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleMachli);
	}
	
	
	
	
	/// <summary>
	/// Downloads Aloo using urlAloo, urlAloous or urlAlooeu, and on success sets game5Downloaded
	/// and swaps the Aloo buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleAloo()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlAloo, version));
			bundleAloo = AssetBundleManager.getAssetBundle(urlAloo, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlAloous, version));
			bundleAloo = AssetBundleManager.getAssetBundle(urlAloous, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlAlooeu, version));
			bundleAloo = AssetBundleManager.getAssetBundle(urlAlooeu, version);
		}
		
		if(bundleAloo != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game5Downloaded", "true");
			if (PlayerPrefs.GetString("game5Downloaded") == "true")
			{
				downloadAloo.SetActive(false);
				OrignalAloo.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleAloo);
	}
	/// <summary>
	/// Downloads Aloo the same way and, on success, opens it through ShowAssetBundleAloo.
	/// </summary>
	IEnumerator DownloadAssetBundleAloo2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlAloo, version));
			bundleAloo = AssetBundleManager.getAssetBundle(urlAloo, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlAloous, version));
			bundleAloo = AssetBundleManager.getAssetBundle(urlAloous, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urlAlooeu, version));
			bundleAloo = AssetBundleManager.getAssetBundle(urlAlooeu, version);
		}
		
		if(bundleAloo != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game5Downloaded", "true");
			if (PlayerPrefs.GetString("game5Downloaded") == "true")
			{
				downloadAloo.SetActive(false);
				OrignalAloo.SetActive(true);
				ShowAssetBundleAloo();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleAloo);
	}
	
	
	/// <summary>
	/// English URL triples follow the Urdu layout: the plain field for offsets above 3, _us for -14
	/// to 0, _eu for above 0 up to 3.
	/// </summary>
	public string urljack;
	public string urljack_us;
	public string urljack_eu;
	public string xtraeng;
	/// <summary>
	/// Downloads Jack and Jill without opening it; on success it writes game1-1Downloaded, the key
	/// Start and changeOfScene read for this song.
	/// </summary>
	IEnumerator DownloadAssetBundleJacknJill()
	{
		
		x = 0.0f;

		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urljack, version));
			bundleJacknjill = AssetBundleManager.getAssetBundle(urljack, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urljack_us, version));
			bundleJacknjill = AssetBundleManager.getAssetBundle(urljack_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urljack_eu, version));
			bundleJacknjill = AssetBundleManager.getAssetBundle(urljack_eu, version);
		}
		
		if(bundleJacknjill != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game1-1Downloaded", "true");
			if (PlayerPrefs.GetString("game1-1Downloaded") == "true")
			{
				downloadbtnJacknJill.SetActive(false);
				OrignalbtnJacknJill.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleJacknjill);
	}
	/// <summary>
	/// Downloads Jack and Jill and, on success, opens it through ShowAssetBundleJacknJill.
	/// </summary>
	IEnumerator DownloadAssetBundleJacknJill2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urljack, version));
			bundleJacknjill = AssetBundleManager.getAssetBundle(urljack, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urljack_us, version));
			bundleJacknjill = AssetBundleManager.getAssetBundle(urljack_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(urljack_eu, version));
			bundleJacknjill = AssetBundleManager.getAssetBundle(urljack_eu, version);
		}
		
		if(bundleJacknjill != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game1-1Downloaded", "true");
			if (PlayerPrefs.GetString("game1-1Downloaded") == "true")
			{
				downloadbtnJacknJill.SetActive(false);
				OrignalbtnJacknJill.SetActive(true);
				ShowAssetBundleJacknJill();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleJacknjill);
	}
	
	
	/// <summary>
	/// URL triple for Itsy Bitsy, read by DownloadAssetBundleItsy and DownloadAssetBundleItsy2.
	/// </summary>
	public string url5itsy;
	public string url5itsy_us;
	public string url5itsy_eu;
	public string xtra5eng;
	
	/// <summary>
	/// URL triple for Jingle Bells, read by both Jingle Bells coroutines.
	/// </summary>
	public string url7jingle;
	public string url7jingle_us;
	public string url7jingle_eu;
	public string xtra7eng;
	/// <summary>
	/// Downloads Jingle Bells from the url7jingle triple, and on success sets game2-2Downloaded and
	/// swaps the Jingle Bells buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleJinglebell()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url7jingle, version));
			bundleJinglebell = AssetBundleManager.getAssetBundle(url7jingle, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url7jingle_us, version));
			bundleJinglebell = AssetBundleManager.getAssetBundle(url7jingle_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url7jingle_eu, version));
			bundleJinglebell = AssetBundleManager.getAssetBundle(url7jingle_eu, version);
		}
		
		if(bundleJinglebell != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game2-2Downloaded", "true");
			if (PlayerPrefs.GetString("game2-2Downloaded") == "true")
			{
				downloadbtnJinglebell.SetActive(false);
				OrignalbtnJinglebell.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleJinglebell);
	}
	
	/// <summary>
	/// Downloads Itsy Bitsy from the url5itsy triple, and on success sets game3-3Downloaded and
	/// swaps the Itsy Bitsy buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleItsy()
	{
		
		x = 0.0f;
		

		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url5itsy, version));
			bundleItsybitsy = AssetBundleManager.getAssetBundle(url5itsy, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url5itsy_us, version));
			bundleItsybitsy = AssetBundleManager.getAssetBundle(url5itsy_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url5itsy_eu, version));
			bundleItsybitsy = AssetBundleManager.getAssetBundle(url5itsy_eu, version);
		}
		
		if(bundleItsybitsy != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game3-3Downloaded", "true");
			if (PlayerPrefs.GetString("game3-3Downloaded") == "true")
			{
				downloadbtnItsybitsy.SetActive(false);
				OrignalbtnItsybitsy.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleItsybitsy);
	}
	/// <summary>
	/// Downloads Itsy Bitsy the same way and, on success, opens it through ShowAssetBundleItsy.
	/// </summary>
	IEnumerator DownloadAssetBundleItsy2()
	{
		
		x = 0.0f;

		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url5itsy, version));
			bundleItsybitsy = AssetBundleManager.getAssetBundle(url5itsy, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url5itsy_us, version));
			bundleItsybitsy = AssetBundleManager.getAssetBundle(url5itsy_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url5itsy_eu, version));
			bundleItsybitsy = AssetBundleManager.getAssetBundle(url5itsy_eu, version);
		}
		
		if(bundleItsybitsy != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game3-3Downloaded", "true");
			if (PlayerPrefs.GetString("game3-3Downloaded") == "true")
			{
				downloadbtnItsybitsy.SetActive(false);
				OrignalbtnItsybitsy.SetActive(true);
				ShowAssetBundleItsy();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleItsybitsy);
	}
	
	
	/// <summary>
	/// Downloads Jingle Bells the same way as DownloadAssetBundleJinglebell and, on success, opens
	/// it through ShowAssetBundlJinglebell.
	/// </summary>
	IEnumerator DownloadAssetBundleJinglebell2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url7jingle, version));
			bundleJinglebell = AssetBundleManager.getAssetBundle(url7jingle, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url7jingle_us, version));
			bundleJinglebell = AssetBundleManager.getAssetBundle(url7jingle_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url7jingle_eu, version));
			bundleJinglebell = AssetBundleManager.getAssetBundle(url7jingle_eu, version);
		}
		
		if(bundleJinglebell != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game2-2Downloaded", "true");
			if (PlayerPrefs.GetString("game2-2Downloaded") == "true")
			{
				downloadbtnJinglebell.SetActive(false);
				OrignalbtnJinglebell.SetActive(true);
				ShowAssetBundlJinglebell();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleJinglebell);
	}
	
	/// <summary>
	/// URL triple for Hickory Dickory.
	/// </summary>
	public string url4hickerydickery;
	public string url4hickerydickery_us;
	public string url4hickerydickery_eu;
	public string xtra4eng;
	/// <summary>
	/// Downloads Hickory Dickory, and on success sets game4-4Downloaded and swaps the Hickory
	/// buttons.
	/// </summary>
	IEnumerator DownloadAssetHickoryDickery()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url4hickerydickery, version));
			bundleHickory = AssetBundleManager.getAssetBundle(url4hickerydickery, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url4hickerydickery_us, version));
			bundleHickory = AssetBundleManager.getAssetBundle(url4hickerydickery_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url4hickerydickery_eu, version));
			bundleHickory = AssetBundleManager.getAssetBundle(url4hickerydickery_eu, version);
		}
		
		if(bundleHickory != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game4-4Downloaded", "true");
			if (PlayerPrefs.GetString("game4-4Downloaded") == "true")
			{
				downloadbtnHickory.SetActive(false);
				OrignalbtnHickory.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleHickory);
	}
	/// <summary>
	/// Downloads Hickory Dickory the same way and, on success, opens it through
	/// ShowAssetBundlHickory.
	/// </summary>
	IEnumerator DownloadAssetHickoryDickery2()
	{
		
		x = 0.0f;
	
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url4hickerydickery, version));
			bundleHickory = AssetBundleManager.getAssetBundle(url4hickerydickery, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url4hickerydickery_us, version));
			bundleHickory = AssetBundleManager.getAssetBundle(url4hickerydickery_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url4hickerydickery_eu, version));
			bundleHickory = AssetBundleManager.getAssetBundle(url4hickerydickery_eu, version);
		}
		
		if(bundleHickory != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game4-4Downloaded", "true");
			if (PlayerPrefs.GetString("game4-4Downloaded") == "true")
			{
				downloadbtnHickory.SetActive(false);
				OrignalbtnHickory.SetActive(true);
				ShowAssetBundlHickory();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleHickory);
	}
	
	
	
	/// <summary>
	/// URL triple for the Teapot song.
	/// </summary>
	public string url2tea;
	public string url2tea_us;
	public string url2tea_eu;
	public string xtra2eng;
	/// <summary>
	/// Downloads the Teapot song, and on success sets game5-5Downloaded and swaps the Teapot
	/// buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleTeapot()
	{
		x = 0.0f;
			print ("hello tea port downloading");
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url2tea, version));
			bundleTeapot = AssetBundleManager.getAssetBundle(url2tea, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url2tea_us, version));
			bundleTeapot = AssetBundleManager.getAssetBundle(url2tea_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url2tea_eu, version));
			bundleTeapot = AssetBundleManager.getAssetBundle(url2tea_eu, version);
		}
		
		if(bundleTeapot != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game5-5Downloaded", "true");
			if (PlayerPrefs.GetString("game5-5Downloaded") == "true")
			{
				downloadbtnTeapot.SetActive(false);
				OrignalbtnTeapot.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleTeapot);
	}
	/// <summary>
	/// Downloads the Teapot song the same way and, on success, opens it through
	/// ShowAssetBundlTeapot.
	/// </summary>
	IEnumerator DownloadAssetBundleTeapot2()
	{
		x = 0.0f;
			print ("hello tea port downloading");

		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url2tea, version));
			bundleTeapot = AssetBundleManager.getAssetBundle(url2tea, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url2tea_us, version));
			bundleTeapot = AssetBundleManager.getAssetBundle(url2tea_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url2tea_eu, version));
			bundleTeapot = AssetBundleManager.getAssetBundle(url2tea_eu, version);
		}
		
		if(bundleTeapot != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game5-5Downloaded", "true");
			if (PlayerPrefs.GetString("game5-5Downloaded") == "true")
			{
				downloadbtnTeapot.SetActive(false);
				OrignalbtnTeapot.SetActive(true);
				ShowAssetBundlTeapot();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleTeapot);
	}
	
	
	
	/// <summary>
	/// URL triple for the Clap song.
	/// </summary>
	public string url8clap;
	public string url8clap_us;
	public string url8clap_eu;
	public string xtra8eng;
	/// <summary>
	/// Downloads the Clap song, and on success sets game6-6Downloaded and swaps the Clap buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleClap()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url8clap, version));
			bundleClap = AssetBundleManager.getAssetBundle(url8clap, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url8clap_us, version));
			bundleClap = AssetBundleManager.getAssetBundle(url8clap_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url8clap_eu, version));
			bundleClap = AssetBundleManager.getAssetBundle(url8clap_eu, version);
		}
		
		if(bundleClap != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game6-6Downloaded", "true");
			if (PlayerPrefs.GetString("game6-6Downloaded") == "true")
			{
				downloadbtnClap.SetActive(false);
				OrignalbtnClap.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleClap);
	}
	/// <summary>
	/// Downloads the Clap song the same way and, on success, opens it through ShowAssetBundleClap.
	/// </summary>
	IEnumerator DownloadAssetBundleClap2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url8clap, version));
			bundleClap = AssetBundleManager.getAssetBundle(url8clap, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url8clap_us, version));
			bundleClap = AssetBundleManager.getAssetBundle(url8clap_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url8clap_eu, version));
			bundleClap = AssetBundleManager.getAssetBundle(url8clap_eu, version);
		}
		
		if(bundleClap != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game6-6Downloaded", "true");
			if (PlayerPrefs.GetString("game6-6Downloaded") == "true")
			{
				downloadbtnClap.SetActive(false);
				OrignalbtnClap.SetActive(true);
				ShowAssetBundleClap();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleClap);
	}
	
	/// <summary>
	/// URL triple for the Rain song.
	/// </summary>
	public string url10rain;
	public string url10rain_us;
	public string url10rain_eu;
	public string xtra10eng;
	/// <summary>
	/// Downloads the Rain song, and on success sets game7-7Downloaded and swaps the Rain buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleRain()
	{
		
		x = 0.0f;

	
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url10rain, version));
			bundleRain = AssetBundleManager.getAssetBundle(url10rain, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url10rain_us, version));
			bundleRain = AssetBundleManager.getAssetBundle(url10rain_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url10rain_eu, version));
			bundleRain = AssetBundleManager.getAssetBundle(url10rain_eu, version);
		}
		
		if(bundleRain != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game7-7Downloaded", "true");
			if (PlayerPrefs.GetString("game7-7Downloaded") == "true")
			{
				downloadbtnRain.SetActive(false);
				OrignalbtnRain.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleRain);
	}
	/// <summary>
	/// Downloads the Rain song the same way and, on success, opens it through ShowAssetBundleRain.
	/// </summary>
	IEnumerator DownloadAssetBundleRain2()
	{
		
		x = 0.0f;
	
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url10rain, version));
			bundleRain = AssetBundleManager.getAssetBundle(url10rain, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url10rain_us, version));
			bundleRain = AssetBundleManager.getAssetBundle(url10rain_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url10rain_eu, version));
			bundleRain = AssetBundleManager.getAssetBundle(url10rain_eu, version);
		}
		
		if(bundleRain != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game7-7Downloaded", "true");
			if (PlayerPrefs.GetString("game7-7Downloaded") == "true")
			{
				downloadbtnRain.SetActive(false);
				OrignalbtnRain.SetActive(true);
				ShowAssetBundleRain();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleRain);
	}
	
	
	/// <summary>
	/// URL triple for the Wheel song.
	/// </summary>
	public string url11wheel;
	public string url11wheel_us;
	public string url11wheel_eu;
	public string xtra11eng;
	/// <summary>
	/// Downloads the Wheel song, and on success sets game8-8Downloaded and swaps the Wheel buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleWheel()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url11wheel, version));
			bundleWheel = AssetBundleManager.getAssetBundle(url11wheel, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url11wheel_us, version));
			bundleWheel = AssetBundleManager.getAssetBundle(url11wheel_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url11wheel_eu, version));
			bundleWheel = AssetBundleManager.getAssetBundle(url11wheel_eu, version);
		}
		
		if(bundleWheel != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game8-8Downloaded", "true");
			if (PlayerPrefs.GetString("game8-8Downloaded") == "true")
			{
				downloadbtnWheel.SetActive(false);
				OrignalbtnWheel.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleWheel);
	}
	/// <summary>
	/// Downloads the Wheel song the same way and, on success, opens it through
	/// ShowAssetBundleWheel.
	/// </summary>
	IEnumerator DownloadAssetBundleWheel2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url11wheel, version));
			bundleWheel = AssetBundleManager.getAssetBundle(url11wheel, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url11wheel_us, version));
			bundleWheel = AssetBundleManager.getAssetBundle(url11wheel_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url11wheel_eu, version));
			bundleWheel = AssetBundleManager.getAssetBundle(url11wheel_eu, version);
		}
		
		if(bundleWheel != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game8-8Downloaded", "true");
			if (PlayerPrefs.GetString("game8-8Downloaded") == "true")
			{
				downloadbtnWheel.SetActive(false);
				OrignalbtnWheel.SetActive(true);
				ShowAssetBundleWheel();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleWheel);
	}
	
	/// <summary>
	/// URL triple for the Teddy song; unlike the others it has no extra field beside it.
	/// </summary>
	public string url14teddy;
	public string url14teddy_us;
	public string url14teddy_eu;
	/// <summary>
	/// Downloads the Teddy song, and on success sets game9-9Downloaded and swaps the Teddy buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleTeddy()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url14teddy, version));
			bundleTeddy = AssetBundleManager.getAssetBundle(url14teddy, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url14teddy_us, version));
			bundleTeddy = AssetBundleManager.getAssetBundle(url14teddy_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url14teddy_eu, version));
			bundleTeddy = AssetBundleManager.getAssetBundle(url14teddy_eu, version);
		}
		
		if(bundleTeddy != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game9-9Downloaded", "true");
			if (PlayerPrefs.GetString("game9-9Downloaded") == "true")
			{
				downloadbtnTeddy.SetActive(false);
				OrignalbtnTeddy.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleTeddy);
	}
	/// <summary>
	/// Downloads the Teddy song the same way and, on success, opens it through
	/// ShowAssetBundleTeddy.
	/// </summary>
	IEnumerator DownloadAssetBundleTeddy2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url14teddy, version));
			bundleTeddy = AssetBundleManager.getAssetBundle(url14teddy, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url14teddy_us, version));
			bundleTeddy = AssetBundleManager.getAssetBundle(url14teddy_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url14teddy_eu, version));
			bundleTeddy = AssetBundleManager.getAssetBundle(url14teddy_eu, version);
		}
		
		if(bundleTeddy != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game9-9Downloaded", "true");
			if (PlayerPrefs.GetString("game9-9Downloaded") == "true")
			{
				downloadbtnTeddy.SetActive(false);
				OrignalbtnTeddy.SetActive(true);
				ShowAssetBundleTeddy();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleTeddy);
	}
	
	/// <summary>
	/// URL triple for the Boat song.
	/// </summary>
	public string url13row;
	public string url13row_us;
	public string url13row_eu;
	public string xtra13eng;
	/// <summary>
	/// Downloads the Boat song, and on success sets game10-10Downloaded and swaps the Boat buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleBoat()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url13row, version));
			bundleBoat = AssetBundleManager.getAssetBundle(url13row, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url13row_us, version));
			bundleBoat = AssetBundleManager.getAssetBundle(url13row_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url13row_eu, version));
			bundleBoat = AssetBundleManager.getAssetBundle(url13row_eu, version);
		}
		
		if(bundleBoat != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game10-10Downloaded", "true");
			if (PlayerPrefs.GetString("game10-10Downloaded") == "true")
			{
				downloadbtnBoat.SetActive(false);
				OrignalbtnBoat.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleBoat);
	}
	/// <summary>
	/// Downloads the Boat song the same way and, on success, opens it through ShowAssetBundleBoat.
	/// </summary>
	IEnumerator DownloadAssetBundleBoat2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url13row, version));
			bundleBoat = AssetBundleManager.getAssetBundle(url13row, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url13row_us, version));
			bundleBoat = AssetBundleManager.getAssetBundle(url13row_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url13row_eu, version));
			bundleBoat = AssetBundleManager.getAssetBundle(url13row_eu, version);
		}
		
		if(bundleBoat != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game10-10Downloaded", "true");
			if (PlayerPrefs.GetString("game10-10Downloaded") == "true")
			{
				downloadbtnBoat.SetActive(false);
				OrignalbtnBoat.SetActive(true);
				ShowAssetBundleBoat();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleBoat);
	}
	
	/// <summary>
	/// URL triple for Twinkle.
	/// </summary>
	public string url12twinkle;
	public string url12twinkle_us;
	public string url12twinkle_eu;
	public string xtra12eng;
	/// <summary>
	/// Downloads Twinkle, and on success sets game14-14Downloaded and swaps the Twinkle buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleTwinkle()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url12twinkle, version));
			bundleTwinkle = AssetBundleManager.getAssetBundle(url12twinkle, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url12twinkle_us, version));
			bundleTwinkle = AssetBundleManager.getAssetBundle(url12twinkle_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url12twinkle_eu, version));
			bundleTwinkle = AssetBundleManager.getAssetBundle(url12twinkle_eu, version);
		}
		
		if(bundleTwinkle != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game14-14Downloaded", "true");
			if (PlayerPrefs.GetString("game14-14Downloaded") == "true")
			{
				downloadbtnTwinkle.SetActive(false);
				OrignalbtnTwinkle.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleTwinkle);
	}
	/// <summary>
	/// Downloads Twinkle the same way and, on success, opens it through ShowAssetBundleTwinkle.
	/// </summary>
	IEnumerator DownloadAssetBundleTwinkle2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url12twinkle, version));
			bundleTwinkle = AssetBundleManager.getAssetBundle(url12twinkle, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url12twinkle_us, version));
			bundleTwinkle = AssetBundleManager.getAssetBundle(url12twinkle_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url12twinkle_eu, version));
			bundleTwinkle = AssetBundleManager.getAssetBundle(url12twinkle_eu, version);
		}
		
		if(bundleTwinkle != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game14-14Downloaded", "true");
			if (PlayerPrefs.GetString("game14-14Downloaded") == "true")
			{
				downloadbtnTwinkle.SetActive(false);
				OrignalbtnTwinkle.SetActive(true);

				ShowAssetBundleTwinkle();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleTwinkle);
	}
	
	/// <summary>
	/// URL triple for Black Sheep.
	/// </summary>
	public string url3blacksheep;
	public string url3blacksheep_us;
	public string url3blacksheep_eu;
	public string xtra3eng;
	/// <summary>
	/// Downloads Black Sheep. Its success is recorded under game11-11Downloaded and shown on the
	/// Baba buttons, which is the pair Start and changeOfScene toggle for that key.
	/// </summary>
	IEnumerator DownloadAssetBundleBlackSheep()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url3blacksheep, version));
			bundleBlackSheep = AssetBundleManager.getAssetBundle(url3blacksheep, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url3blacksheep_us, version));
			bundleBlackSheep = AssetBundleManager.getAssetBundle(url3blacksheep_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url3blacksheep_eu, version));
			bundleBlackSheep = AssetBundleManager.getAssetBundle(url3blacksheep_eu, version);
		}
		
		if(bundleBlackSheep != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game11-11Downloaded", "true");
			if (PlayerPrefs.GetString("game11-11Downloaded") == "true")
			{
				downloadbtnBaba.SetActive(false);
				OrignalbtnBaba.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleBlackSheep);
	}
	/// <summary>
	/// Downloads Black Sheep the same way and, on success, opens it through
	/// ShowAssetBundleBlackSheep.
	/// </summary>
	IEnumerator DownloadAssetBundleBlackSheep2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url3blacksheep, version));
			bundleBlackSheep = AssetBundleManager.getAssetBundle(url3blacksheep, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url3blacksheep_us, version));
			bundleBlackSheep = AssetBundleManager.getAssetBundle(url3blacksheep_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url3blacksheep_eu, version));
			bundleBlackSheep = AssetBundleManager.getAssetBundle(url3blacksheep_eu, version);
		}
		
		if(bundleBlackSheep != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game11-11Downloaded", "true");
			if (PlayerPrefs.GetString("game11-11Downloaded") == "true")
			{
				downloadbtnBaba.SetActive(false);
				OrignalbtnBaba.SetActive(true);
				ShowAssetBundleBlackSheep();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleBlackSheep);
	}
	
	/// <summary>
	/// URL triple for the McDonald song.
	/// </summary>
	public string url9old;
	public string url9old_us;
	public string url9old_eu;
	public string xtra9eng;
	/// <summary>
	/// Downloads the McDonald song into bundleOld, and on success sets game13-13Downloaded and
	/// swaps the Old buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleMcdonald()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url9old, version));
			bundleOld = AssetBundleManager.getAssetBundle(url9old, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url9old_us, version));
			bundleOld = AssetBundleManager.getAssetBundle(url9old_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url9old_eu, version));
			bundleOld = AssetBundleManager.getAssetBundle(url9old_eu, version);
		}
		
		if(bundleOld != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game13-13Downloaded", "true");
			if (PlayerPrefs.GetString("game13-13Downloaded") == "true")
			{
				downloadbtnOld.SetActive(false);
				OrignalbtnOld.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleOld);
	}
	/// <summary>
	/// Downloads the McDonald song the same way and, on success, opens it through
	/// ShowAssetBundleMcdonald.
	/// </summary>
	IEnumerator DownloadAssetBundleMcdonald2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url9old, version));
			bundleOld = AssetBundleManager.getAssetBundle(url9old, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url9old_us, version));
			bundleOld = AssetBundleManager.getAssetBundle(url9old_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url9old_eu, version));
			bundleOld = AssetBundleManager.getAssetBundle(url9old_eu, version);
		}
		
		if(bundleOld != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game13-13Downloaded", "true");
			if (PlayerPrefs.GetString("game13-13Downloaded") == "true")
			{
				downloadbtnOld.SetActive(false);
				OrignalbtnOld.SetActive(true);
				ShowAssetBundleMcdonald();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleOld);
	}
	
	
	/// <summary>
	/// URL triple for the Johnny song.
	/// </summary>
	public string url6johny;
	public string url6johny_us;
	public string url6johny_eu;
	public string xtra6eng;
	/// <summary>
	/// Downloads the Johnny song, and on success sets game12-12Downloaded and swaps the Johnny
	/// buttons.
	/// </summary>
	IEnumerator DownloadAssetBundleJhoony()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url6johny, version));
			bundleJhonny = AssetBundleManager.getAssetBundle(url6johny, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url6johny_us, version));
			bundleJhonny = AssetBundleManager.getAssetBundle(url6johny_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url6johny_eu, version));
			bundleJhonny = AssetBundleManager.getAssetBundle(url6johny_eu, version);
		}
		
		if(bundleJhonny != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game12-12Downloaded", "true");
			if (PlayerPrefs.GetString("game12-12Downloaded") == "true")
			{
				downloadbtnJhonny.SetActive(false);
				OrignalbtnJhonny.SetActive(true);
				ProgressImage.SetActive(false);
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleJhonny);
	}
	/// <summary>
	/// Downloads the Johnny song the same way and, on success, opens it through
	/// ShowAssetBundleJhonny.
	/// </summary>
	IEnumerator DownloadAssetBundleJhoony2()
	{
		
		x = 0.0f;
		
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive(true);
		if (mytimezone > 3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url6johny, version));
			bundleJhonny = AssetBundleManager.getAssetBundle(url6johny, version);
		}
		if (mytimezone >= -14 && mytimezone <= 0) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url6johny_us, version));
			bundleJhonny = AssetBundleManager.getAssetBundle(url6johny_us, version);
		}
		if (mytimezone > 0 && mytimezone <= 3) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManager.downloadAssetBundle(url6johny_eu, version));
			bundleJhonny = AssetBundleManager.getAssetBundle(url6johny_eu, version);
		}
		
		if(bundleJhonny != null)
		{
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString("game12-12Downloaded", "true");
			if (PlayerPrefs.GetString("game12-12Downloaded") == "true")
			{
				downloadbtnJhonny.SetActive(false);
				OrignalbtnJhonny.SetActive(true);
				ShowAssetBundleJhonny();
				
			}
			
		}
		else
		{
			Instance.SetInfoText("Download error please retry");
		}
		print("this is name :" + bundleJhonny);
	}
	
	/// <summary>
	/// Unloads the scene named myscene through SceneManager.
	/// </summary>
	public void emptythings()
	{
		SceneManager.UnloadScene ("myscene");
	}
	
	public void SetInfoText(string text)
	{
		
	}
	
	public GameObject myobj1;
	public GameObject myobj2;
	public GameObject myobj3;
	/// <summary>
	/// Leaves only myobj2 visible; Textgame below leaves only myobj3, and both hide myobj1.
	/// </summary>
	public void Imagegame()
	{
		myobj1.SetActive(false);
		myobj2.SetActive(true);
		myobj3.SetActive(false);
	}
	
	/// <summary>
	/// Counterpart of Imagegame that shows myobj3 and hides myobj1 and myobj2.
	/// </summary>
	public void Textgame()
	{
		myobj1.SetActive(false);
		myobj2.SetActive(false);
		myobj3.SetActive(true);
	}
	/// <summary>
	/// Set by Update on a back press to the active object named Panel; GameObject.Find returns only
	/// active objects, so it is null if that panel is hidden.
	/// </summary>
	public GameObject mainpanel;
	
	private Button Imagebutton;
	private Button Textbutton;
	/// <summary>
	/// One loaded bundle per song. A non-null field makes its DownloadAsset* handler do nothing and
	/// its show* handler open the song directly, with no further download.
	/// </summary>
	private AssetBundle bundleBandar;
	private AssetBundle bundleBulbul;
	private AssetBundle bundleLakri;
	private AssetBundle bundleMachli;
	private AssetBundle bundleAloo;
	private AssetBundle bundleJacknjill;
	private AssetBundle bundleTeapot;
	private AssetBundle bundleHickory;
	private AssetBundle bundleItsybitsy;
	private AssetBundle bundleJinglebell;
	private AssetBundle bundleClap;
	private AssetBundle bundleRain;
	private AssetBundle bundleWheel;
	private AssetBundle bundleTeddy;
	private AssetBundle bundleBoat;
	private AssetBundle bundleBlackSheep;
	private AssetBundle bundleJhonny;
	private AssetBundle bundleOld;
	private AssetBundle bundleTwinkle;
	private AssetBundle general;
	private GameObject scene1Things;
	/// <summary>
	/// Clears Unity's asset bundle cache, so later downloads of the same URL and version are
	/// fetched from the network again, then releases any active request.
	/// </summary>
	public void clean()
	{
		// Caching.CleanCache removes cached files but not the AssetBundle objects already held in
		// the bundle fields, so those songs still open from memory.
		Caching.CleanCache ();
		
		if(AssetBundleManager.www != null)
		{
			AssetBundleManager.www.Dispose ();
			AssetBundleManager.www = null;
			System.GC.Collect ();
			print ("cleaned");
		}
	}
	public GameObject panel;
	public GameObject panelEnglish;
	/// <summary>
	/// Download progress in percent, 0 to 100, written by Update and reset to 0 by every coroutine,
	/// opener and error handler.
	/// </summary>
	public float x;
	public int assetSize;
	public GameObject ProgressImage;
	public GameObject ProcessError;
	
	public Slider progressSlider;
	public Text percent;
	
	/// <summary>
	/// Download buttons for the Urdu songs, shown while a song's flag is not "true".
	/// </summary>
	public GameObject downloadbtnBandar;
	public GameObject downloadbtnBulbul;
	public GameObject downloadbtnLakri;
	public GameObject downloadbtnMachli;
	public GameObject downloadAloo;
	
	
	/// <summary>
	/// Play buttons for the Urdu songs, each paired with the download button of the same name
	/// above.
	/// </summary>
	public GameObject OrignalbtnBandar;
	public GameObject OrignalbtnBulbul;
	public GameObject OrignalbtnLakri;
	public GameObject OrignalbtnMachli;
	public GameObject OrignalAloo;
	
	/// <summary>
	/// Cancel button handler: hides the overlay, freezes and zeroes the bar, stops every coroutine
	/// on this component and releases the active request.
	/// </summary>
	public void canceldownload()
	{
		ProgressImage.SetActive(false);
		StaticVariables.isDisposed = true;
		progressSlider.value = 0;
		x = 0.0f;
		// StopAllCoroutines halts the download coroutine before its result is read, so no flag is
		// written for a cancelled download.
		StopAllCoroutines ();
		AssetBundleManager.www.Dispose ();
		AssetBundleManager.www = null;
		System.GC.Collect ();
	}
	
	/// <summary>
	/// Aborts all download work and shows the error panel. It stops every coroutine, disposes and
	/// clears AssetBundleManager.www so Update's progress block goes idle, and persists the error
	/// for the next Start.
	/// </summary>
	public void ErrorPanel()
	{
		ProcessError.SetActive (true);
		ProgressImage.SetActive (false);
		StaticVariables.isDisposed = true;
		StaticVariables.forErrorOcured = true;
		// Saved in PlayerPrefs so Start can set forErrorOcured again after a restart.
		PlayerPrefs.SetInt ("error", 1);
		x = 0.0f;
		// Stopping coroutines before disposing the request keeps a waiting coroutine from reading
		// the disposed request.
		StopAllCoroutines ();
		if(AssetBundleManager.www != null)
		{
			AssetBundleManager.www.Dispose ();
			AssetBundleManager.www = null;
			System.GC.Collect ();
		}
	}
	/// <summary>
	/// OK button of the error panel: clears isError, releases any request and reloads the current
	/// scene. The persistent instance survives the reload, and the copy in the reloaded scene
	/// destroys itself in its Start.
	/// </summary>
	public void OkErrorPanel()
	{

		ProcessError.SetActive (false);
		ProgressImage.SetActive (false);
		StaticVariables.isDisposed = true;
		StaticVariables.isError = false;
		x = 0.0f;
		StopAllCoroutines ();
		if(AssetBundleManager.www != null)
		{
			AssetBundleManager.www.Dispose ();
			AssetBundleManager.www = null;
			System.GC.Collect ();
		}
		// Reloading by the current level index rebuilds the menu through the new scene's objects.
		Application.LoadLevel(Application.loadedLevel);
	}


	/// <summary>
	/// Passed with every URL to AssetBundleManager; both the download and the lookup use it, so the
	/// same value must be used for both.
	/// </summary>
	public int version = 1;
	public string link = "http://www.google.com";
	public GameObject analytics;
	public GameObject analyticsEnglish;
	/// <summary>
	/// Download buttons for the English songs; Baba pairs with Black Sheep and Old with the
	/// McDonald song.
	/// </summary>
	public GameObject downloadbtnJacknJill;
	public GameObject downloadbtnTeapot;
	public GameObject downloadbtnHickory;
	public GameObject downloadbtnItsybitsy;
	public GameObject downloadbtnJinglebell;
	public GameObject downloadbtnClap;
	public GameObject downloadbtnRain;
	public GameObject downloadbtnWheel;
	public GameObject downloadbtnTeddy;
	public GameObject downloadbtnBoat;
	public GameObject downloadbtnBaba;
	public GameObject downloadbtnJhonny;
	public GameObject downloadbtnOld;
	public GameObject downloadbtnTwinkle;
	/// <summary>
	/// Play buttons for the English songs, each paired with the download button of the same name
	/// above.
	/// </summary>
	public GameObject OrignalbtnJacknJill;
	public GameObject OrignalbtnTeapot;
	public GameObject OrignalbtnHickory;
	public GameObject OrignalbtnItsybitsy;
	public GameObject OrignalbtnJinglebell;
	public GameObject OrignalbtnClap;
	public GameObject OrignalbtnRain;
	public GameObject OrignalbtnWheel;
	public GameObject OrignalbtnTeddy;
	public GameObject OrignalbtnBoat;
	public GameObject OrignalbtnBaba;
	public GameObject OrignalbtnJhonny;
	public GameObject OrignalbtnOld;
	public GameObject OrignalbtnTwinkle;
	/// <summary>
	/// Latch for the off-network error branch in Update; it is cleared whenever the device is back
	/// on a local area network.
	/// </summary>
	public bool forcheck;
	private AudioScript myaudio;
	/// <summary>
	/// Page text fetched in Start; Update requires it to be non-null to track progress and looks
	/// for schema.org/WebPage in it.
	/// </summary>
	string HtmlText;
	bool internetaval;
	private GameObject[] objects;
}
