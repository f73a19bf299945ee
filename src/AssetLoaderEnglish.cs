/*
 * Keeps the English nursery-rhyme menu in sync with ten downloadable asset bundles. Start reads
 * the device's UTC offset, then uses the per-game "gameNDownloaded" PlayerPrefs keys to show
 * either the download button or the play button for each rhyme. Each download coroutine picks one
 * of three URL sets from that offset and waits on AssetBundleManagerEnglish. On success it records
 * the game as downloaded and swaps the buttons, and the "2" variants also open the rhyme at once.
 * FixedUpdate polls the shared AssetBundleManagerEnglish.www request to drive the progress slider,
 * and routes network failures to ErrorPanel through flags in StaticVariables.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Meant to live across scene loads as a single instance reachable through Instance. Each rhyme has
/// one bundle field, one download button and one play button, which the coroutines below switch
/// between.
/// </summary>
public class AssetLoaderEnglish : MonoBehaviour {
	GameObject mainaudio;
	TimeZone localZone;
	DateTime targetTime;
	TimeSpan currentOffset;
	public string timezoneUTC;
	/// <summary>
	/// UTC offset of the device in hours, for example 5.5 for UTC+05:30. Set once in Start and read
	/// by every download coroutine to choose between the url, urlNus and urlNeu fields.
	/// </summary>
	public double mytimezone;
	private int loadprogress;
	/// <summary>
	/// Set by the first instance whose Start runs. The download coroutines report status through
	/// Instance, not through this.
	/// </summary>
	public static AssetLoaderEnglish Instance;
	public GameObject analytics;
	public string url;
	public string urlus;
	public string urleu;
	public string xtra;
	public string url2;
	public string url2us;
	public string url2eu;
	public string xtra2;
	public string url3;
	public string url3us;
	public string url3eu;
	public string xtra3;
	public string url4;
	public string url4us;
	public string url4eu;
	public string xtra4;
	public string url5;
	public string url5us;
	public string url5eu;
	public string xtra5;
	public string url6;
	public string url6us;
	public string url6eu;
	public string xtra6;
	public string url7;
	public string url7us;
	public string url7eu;
	public string xtra7;
	public string url8;
	public string url8us;
	public string url8eu;
	public string xtra8;
	public string url9;
	public string url9us;
	public string url9eu;
	public string xtra9;
	public string url10;
	public string url10us;
	public string url10eu;
	
	
	public string AssetName;
	public GameObject myobj1;
	public GameObject myobj2;
	public GameObject myobj3;
	public GameObject mainpanel;
	private Button Imagebutton;
	private Button Textbutton;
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
	private GameObject scene1Things;
	public GameObject panel;
	
	
	private string oldurl;
	/// <summary>
	/// Download percentage from 0 to 100. The coroutines and the show methods reset it to 0, and
	/// FixedUpdate fills it from the request progress.
	/// </summary>
	public float x;
	/// <summary>
	/// Used only as a multiplier of the request progress in FixedUpdate's log line.
	/// </summary>
	public int assetSize;
	public GameObject ProgressImage;
	public GameObject ProcessError;
	public Slider progressSlider;
	public Text percent;
	
	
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
	/// <summary>
	/// Latch that FixedUpdate clears once a local-area network connection is seen again.
	/// </summary>
	public bool forcheck;


	
	/// <summary>
	/// Passed together with each URL to both downloadAssetBundle and getAssetBundle, so both calls
	/// must receive the same pair.
	/// </summary>
	public int version = 1;
	float hoursOffset = -5;
	public string link = "http://www.google.com";
	/// <summary>
	/// Page text fetched once in Start. FixedUpdate searches it for the "schema.org/WebPage" marker
	/// as a connectivity check.
	/// </summary>
	string HtmlText;
	bool internetaval;
	GameObject[] objects;
	/// <summary>
	/// Clears the error flags and hides the progress and error overlays. Then, for each of the ten
	/// games, exactly one of its two buttons stays visible.
	/// </summary>
	void Start() {
		StaticVariables.isError = false;
		admob_To_call.instance.removeBanner ();
		print(TimeZone.CurrentTimeZone.StandardName);
		print(TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours);
		// GetUtcOffset takes daylight saving into account for the current moment. A device at
		// UTC-04:00 in summer therefore gets -4 here, not its standard -5.
		currentOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
		timezoneUTC = currentOffset.ToString();
		mytimezone = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours;
		analytics.SetActive (true);
		// Fetched before any flags are reset. FixedUpdate relies on HtmlText being set, so this
		// must run before the first FixedUpdate that sees an active request.
		HtmlText = netscript.GetHtmlFromUri("http://google.com");
		StaticVariables.forError = false;
		StaticVariables.forErrorOcured = false;
		// Keeps the URL that the inspector supplied when Start ran.
		oldurl = url;
		if (!Instance)
			Instance = this;
		// DontDestroyOnLoad is applied to the whole GameObject, so the menu object survives
		// OkErrorPanel's scene reload.
		DontDestroyOnLoad(this);
		// A second copy, such as the one in a reloaded scene, counts two instances and destroys
		// its own GameObject. Destroy only takes effect at the end of the frame, so the rest of
		// this Start still runs for that copy.
		if (   FindObjectsOfType(GetType()).Length > 1)
		{
			Destroy(gameObject);

		}
		ProgressImage.SetActive (false);
		ProcessError.SetActive (false);
		// The "error" key is written by ErrorPanel and persists between sessions, so an error from
		// a previous run is reflected here on the next launch.
		if (PlayerPrefs.GetInt("error") == 1) {
			StaticVariables.forErrorOcured = true;
		}
		// Key-to-game mapping used throughout: game1 Jack and Jill, game2 Jingle Bells, game3 Itsy
		// Bitsy, game4 Hickory, game5 Teapot, game6 Clap, game7 Rain, game8 Wheel, game9 Teddy,
		// game10 Boat. Only the exact string "true" counts as downloaded.
		if (PlayerPrefs.GetString ("game1Downloaded") == "true") {
			downloadbtnJacknJill.SetActive (false);

		} else {
			OrignalbtnJacknJill.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game5Downloaded") == "true") {
			downloadbtnTeapot.SetActive (false);
			
		} else {
			OrignalbtnTeapot.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game2Downloaded") == "true") {
			downloadbtnJinglebell.SetActive (false);
			
		} else {
			OrignalbtnJinglebell.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game3Downloaded") == "true") {
			downloadbtnItsybitsy.SetActive (false);
			
		} else {
			OrignalbtnItsybitsy.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game4Downloaded") == "true") {
			downloadbtnHickory.SetActive (false);
			
		} else {
			OrignalbtnHickory.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game6Downloaded") == "true") {
			downloadbtnClap.SetActive (false);
			
		} else {
			OrignalbtnClap.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game7Downloaded") == "true") {
			downloadbtnRain.SetActive (false);
			
		} else {
			OrignalbtnRain.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game8Downloaded") == "true") {
			downloadbtnWheel.SetActive (false);
			
		} else {
			OrignalbtnWheel.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game9Downloaded") == "true") {
			downloadbtnTeddy.SetActive (false);
			
		} else {
			OrignalbtnTeddy.SetActive (false);
		}
		if (PlayerPrefs.GetString ("game10Downloaded") == "true") {
			downloadbtnBoat.SetActive (false);
			
		} else {
			OrignalbtnBoat.SetActive (false);
		}
		StaticVariables.appoff = true;


	}


	void OnDisable()
	{
		

	}

	/// <summary>
	/// Runs on the physics tick. It handles the back-press flag, mirrors download progress onto the
	/// UI, and opens the error panel when a failure flag or lost connectivity is detected during a
	/// download.
	/// </summary>
	void FixedUpdate () {
		if (StaticVariables.isBackPressed) {
			StaticVariables.isBackPressed = false;
			// The found "Panel" object is stored in mainpanel, but only the inspector-assigned
			// panel is reactivated here.
			mainpanel = GameObject.Find ("Panel");
			panel.SetActive (true);

		}
		// The block is entered only while AssetBundleManagerEnglish.www holds a request.
		// ErrorPanel, canceldownload and clean all null it, which stops this block.
		if (AssetBundleManagerEnglish.www != null && HtmlText.Contains("")) {
			// Progress stops updating once x passes 99.99 or a show method sets isDisposed.
			if (x >= 0.0f && x <= 99.99f && !StaticVariables.isDisposed && !StaticVariables.isError) {
				print("kbs per Sec/ "+ AssetBundleManagerEnglish.www.progress*assetSize);
				percent.text = ((int)x).ToString()+" %";
				progressSlider.value = x;
				// x is updated after the UI is drawn, so the slider shows the previous step's
				// value. With progress 0.42, x becomes 42 here and "42 %" appears on the next
				// step.
				x = AssetBundleManagerEnglish.www.progress * 100;	
			}
			// The failure flag is cleared before ErrorPanel runs, so a single failure opens the
			// panel only once.
			if (StaticVariables.isError) {
				
				StaticVariables.isError = false;
				ErrorPanel();
			
				return;



			}
			// This check runs only while at least one of the ten keys holds the literal "false".
			if (PlayerPrefs.GetString("game5Downloaded") == "false"||PlayerPrefs.GetString("game1Downloaded")=="false"||PlayerPrefs.GetString("game2Downloaded")=="false"||PlayerPrefs.GetString("game3Downloaded")=="false"||PlayerPrefs.GetString("game4Downloaded")=="false"||PlayerPrefs.GetString("game6Downloaded")=="false"||PlayerPrefs.GetString("game7Downloaded")=="false"||PlayerPrefs.GetString("game8Downloaded")=="false"||PlayerPrefs.GetString("game9Downloaded")=="false"||PlayerPrefs.GetString("game10Downloaded")=="false") {

print("helojohn-------------------------------------------------------------------------------");
				// Only Wi-Fi or cable counts as connected here. Carrier data reports
				// ReachableViaCarrierDataNetwork, so it opens the error panel as well. forError
				// makes this fire once per outage.
				if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork && !StaticVariables.forError) {
					StaticVariables.forError = true;

					StaticVariables.isError = false;
					ErrorPanel();
					return;

				} else if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork || !HtmlText.Contains("schema.org/WebPage")){
					// Clears the latch while the device is off the local network or the fetched
					// page lacks the marker. By then ErrorPanel has already nulled the request, so
					// the enclosing block normally does not run again.
					StaticVariables.forError = false;
				}

				
			}
		}

		// Also catches failures raised while no request object exists, for example after the
		// request has been disposed.
		if (StaticVariables.isError) {
			
			StaticVariables.isError = false;
			ErrorPanel();
			
			return;
		}


			
			// Every condition must hold and forcheck must be unset, so this branch opens the error
			// panel at most once until forcheck is cleared below.
			if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork && StaticVariables.isError &&!StaticVariables.forError && !forcheck) {
				forcheck =true;
				StaticVariables.forError = true;
				
				StaticVariables.isError = false;
				ErrorPanel();
				
				return;
			} else if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork) {
				StaticVariables.forError = false;
			}

			// Re-arms the one-shot check above once a local-area connection returns.
			if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
				forcheck = false;
			}
		
	}


	/// <summary>
	/// Download-only entry for Jack and Jill, usually wired to its download button. The comparison
	/// with false uses UnityEngine.Object's bool conversion, so a null or destroyed bundle starts a
	/// download and a loaded one is left alone.
	/// </summary>
	public void DownloadAssetJacknJill() {


		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {

			
			if (bundleJacknjill == false) {
				
				
				
				StartCoroutine(DownloadAssetBundleJacknJill());
			}

		
		} else {
			ErrorPanel();
		}


		
	}
	/// <summary>
	/// Play entry for Jack and Jill. If the bundle isn't loaded in this session, it downloads and
	/// then opens it, without checking reachability first. Otherwise it instantiates the cached
	/// bundle at once.
	/// </summary>
	public void showJacknjill()
	{
		if (bundleJacknjill == false) {
			
			
			
			StartCoroutine(DownloadAssetBundleJacknJill2());
		} else {
			
			ShowAssetBundleJacknJill();
		}

	}

	/// <summary>
	/// Same pattern as DownloadAssetJacknJill, for the Boat bundle: url10 set, key
	/// game10Downloaded.
	/// </summary>
	public void DownloadAssetBoat() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleBoat == false) {
				
				
				
				StartCoroutine(DownloadAssetBundleBoat());
			}
			
			
		} else {
			ErrorPanel();
		}
		
		
		
	}
	/// <summary>
	/// Play entry for Boat. It downloads and shows when bundleBoat is empty, and shows directly
	/// otherwise.
	/// </summary>
	public void showBoat()
	{
		if (bundleBoat == false) {
			
			
			
			StartCoroutine(DownloadAssetBundleBoat2());
		} else {
			
			ShowAssetBundleBoat();
		}
		
	}

	/// <summary>
	/// Download-only entry for Teddy, which uses the url9 set and the game9Downloaded key.
	/// </summary>
	public void DownloadAssetTeddy() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleTeddy == false) {
				
				
				
				StartCoroutine(DownloadAssetBundleTeddy());
			}
			
			
		} else {
			ErrorPanel();
		}
		
		
		
	}
	/// <summary>
	/// Play entry for Teddy, following the same load-or-show branch.
	/// </summary>
	public void showTeddy()
	{
		if (bundleTeddy == false) {
			
			
			
			StartCoroutine(DownloadAssetBundleTeddy2());
		} else {
			
			ShowAssetBundleTeddy();
		}
		
	}

	/// <summary>
	/// Download-only entry for Wheel, which uses the url8 set and the game8Downloaded key.
	/// </summary>
	public void DownloadAssetWheel() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleWheel == false) {
				
				
				
				StartCoroutine(DownloadAssetBundleWheel());
			}
			
			
		} else {
			ErrorPanel();
		}
		
		
		
	}
	/// <summary>
	/// Play entry for Wheel, following the same load-or-show branch.
	/// </summary>
	public void showWheel()
	{
		if (bundleWheel == false) {
			
			
			
			StartCoroutine(DownloadAssetBundleWheel2());
		} else {
			
			ShowAssetBundleWheel();
		}
		
	}

	/// <summary>
	/// Download-only entry for Rain, which uses the url7 set and the game7Downloaded key.
	/// </summary>
	public void DownloadAssetRain() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleRain == false) {
				
				
				
				StartCoroutine(DownloadAssetBundleRain());
			}
			
			
		} else {
			ErrorPanel();
		}
		
		
		
	}
	/// <summary>
	/// Play entry for Rain, following the same load-or-show branch.
	/// </summary>
	public void showRain()
	{
		if (bundleRain == false) {
			
			
			
			StartCoroutine(DownloadAssetBundleRain2());
		} else {
			
			ShowAssetBundleRain();
		}
		
	}
	/// <summary>
	/// Download-only entry for Clap, which uses the url6 set and the game6Downloaded key.
	/// </summary>
	public void DownloadAssetClap() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleClap == false) {
				
				
				
				StartCoroutine(DownloadAssetBundleClap());
			}
			
			
		} else {
			ErrorPanel();
		}
		
		
		
	}
	/// <summary>
	/// Play entry for Clap, following the same load-or-show branch.
	/// </summary>
	public void showClap()
	{
		if (bundleClap == false) {
			
			
			
			StartCoroutine(DownloadAssetBundleClap2());
		} else {
			
			ShowAssetBundleClap();
		}
		
	}

	/// <summary>
	/// Download-only entry for Jingle Bells, which uses the url5 set and the game2Downloaded key.
	/// The URL number and the key number differ for this game.
	/// </summary>
	public void DownloadAssetJinglebell() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleJinglebell == false) {
				
				
				
				StartCoroutine(DownloadAssetBundleJinglebell());
			}
			
			
		} else {
			ErrorPanel();
		}
		
		
		
	}
	/// <summary>
	/// Play entry for Jingle Bells, following the same load-or-show branch.
	/// </summary>
	public void showJingle()
	{
		if (bundleJinglebell == false) {
			
			
			
			StartCoroutine(DownloadAssetBundleJinglebell2());
		} else {
			
			ShowAssetBundlJinglebell();
		}
		
	}

	/// <summary>
	/// Download-only entry for Itsy Bitsy, which uses the url4 set and the game3Downloaded key.
	/// </summary>
	public void DownloadAssetItsy() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleItsybitsy == false) {
				
				
				
				StartCoroutine(DownloadAssetBundleItsy());
			}
			
			
		} else {
			ErrorPanel();
		}
		
		
		
	}
	/// <summary>
	/// Play entry for Itsy Bitsy, following the same load-or-show branch.
	/// </summary>
	public void showitsy()
	{
		if (bundleItsybitsy == false) {
			
			
			
			StartCoroutine(DownloadAssetBundleItsy2());
		} else {
			
			ShowAssetBundleItsy();
		}
		
	}

	/// <summary>
	/// Download-only entry for Hickory, which uses the url3 set and the game4Downloaded key.
	/// </summary>
	public void DownloadAssetHickory() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleHickory == false) {
				
				
				
				StartCoroutine(DownloadAssetHickoryDickery());
			}
			
			
		} else {
			ErrorPanel();
		}
		
		
		
	}
	/// <summary>
	/// Play entry for Hickory, following the same load-or-show branch.
	/// </summary>
	public void showhickory()
	{
		if (bundleHickory == false) {
			
			
			
			StartCoroutine(DownloadAssetHickoryDickery2());
		} else {
			
			ShowAssetBundlHickory();
		}
		
	}

	/// <summary>
	/// Download-only entry for Teapot, which uses the url2 set and the game5Downloaded key.
	/// </summary>
	public void DownloadAssetTeapot() {
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) {
			
			if (bundleTeapot == false) {


				
				StartCoroutine(DownloadAssetBundleTeapot());
			}


		} else {
			ErrorPanel();
		}
		
	
		
	}
	/// <summary>
	/// Play entry for Teapot, following the same load-or-show branch.
	/// </summary>
	public void showTea()
	{
		if (bundleTeapot == false) {
			
			
		
			StartCoroutine(DownloadAssetBundleTeapot2());
		} else {
			
			ShowAssetBundlTeapot();
		}
		
	}

	/// <summary>
	/// Requires bundleJacknjill to be loaded. It hides the menu, spawns the rhyme prefab at the
	/// world origin and shows ads, and each of the ten show methods follows this sequence.
	/// </summary>
	void ShowAssetBundleJacknJill() {
		// Setting isDisposed stops FixedUpdate from writing progress over the UI once the rhyme is
		// on screen.
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		// The prefab is looked up by the name "bundleJacknJill" inside the bundle, so that name
		// must match the asset name in the built bundle.
		GameObject go = Instantiate(bundleJacknjill.LoadAsset("bundleJacknJill"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		// Both ad calls run every time a rhyme opens, including when it is opened from the
		// already-loaded bundle.
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}

	/// <summary>
	/// Spawns the "bundleTeddy" prefab from bundleTeddy, using the same steps as
	/// ShowAssetBundleJacknJill.
	/// </summary>
	void ShowAssetBundleTeddy() {
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		GameObject go = Instantiate(bundleTeddy.LoadAsset("bundleTeddy"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}

	/// <summary>
	/// Spawns the "bundleBoat" prefab from bundleBoat, using the same steps.
	/// </summary>
	void ShowAssetBundleBoat() {
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		GameObject go = Instantiate(bundleBoat.LoadAsset("bundleBoat"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}


	/// <summary>
	/// Unlike the other show methods, this one also switches Teapot to its play button itself. The
	/// cached-bundle path through showTea therefore updates the buttons too.
	/// </summary>
	void ShowAssetBundlTeapot() {
		OrignalbtnTeapot.SetActive (true);
		downloadbtnTeapot.SetActive (false);
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);

		GameObject go = Instantiate(bundleTeapot.LoadAsset("bundleTeapot"), Vector3.zero, Quaternion.identity) as GameObject;

		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}

	/// <summary>
	/// Spawns the "bundleWheel" prefab from bundleWheel, using the same steps.
	/// </summary>
	void ShowAssetBundleWheel() {
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		GameObject go = Instantiate(bundleWheel.LoadAsset("bundleWheel"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}

	/// <summary>
	/// Spawns the "bundleRain" prefab from bundleRain, using the same steps.
	/// </summary>
	void ShowAssetBundleRain() {
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		GameObject go = Instantiate(bundleRain.LoadAsset("bundleRain"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}

	/// <summary>
	/// Spawns the "bundleClap" prefab from bundleClap, using the same steps.
	/// </summary>
	void ShowAssetBundleClap() {
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		GameObject go = Instantiate(bundleClap.LoadAsset("bundleClap"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}


	/// <summary>
	/// Spawns the "bundleJinglebell" prefab from bundleJinglebell, using the same steps.
	/// </summary>
	void ShowAssetBundlJinglebell() {
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		GameObject go = Instantiate(bundleJinglebell.LoadAsset("bundleJinglebell"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}

	/// <summary>
	/// Spawns the "bundleItsybitsy" prefab from bundleItsybitsy, using the same steps.
	/// </summary>
	void ShowAssetBundleItsy() {
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		GameObject go = Instantiate(bundleItsybitsy.LoadAsset("bundleItsybitsy"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}
	/// <summary>
	/// Spawns a prefab from bundleHickory, using the same steps. The asset name in the bundle is
	/// spelled differently from the field name.
	/// </summary>
	void ShowAssetBundlHickory() {
		StaticVariables.isDisposed = true;
		ProgressImage.SetActive (false);
		ProgressImage.SetActive (false);
		analytics.SetActive (false);
		
		GameObject go = Instantiate(bundleHickory.LoadAsset("bundlehickorydicory"), Vector3.zero, Quaternion.identity) as GameObject;
		panel.SetActive (false);
		x = 0f;
		admob_To_call.instance.showInterstitial ();
		admob_To_call.instance.showbanner ();
	}
	/// <summary>
	/// Downloads Jack and Jill without opening it. StopAllCoroutines in ErrorPanel or
	/// canceldownload ends it part-way, leaving the bundle field as it was.
	/// </summary>
	IEnumerator DownloadAssetBundleJacknJill()  {

		// Resetting x and isDisposed re-enables FixedUpdate's progress display for this download.
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		// The three offset ranges do not overlap, so at most one branch downloads. Offsets above 3
		// up to 14 use url, for example 5.5.
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url, version));
			bundleJacknjill = AssetBundleManagerEnglish.getAssetBundle(url, version);
		}
		// Offsets from -14 up to and including 0 use urlus, so UTC itself (0) and -5 both land
		// here.
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(urlus, version));
			bundleJacknjill = AssetBundleManagerEnglish.getAssetBundle(urlus, version);
		}
		// Offsets above 0 up to and including 3 use urleu, for example 1 or exactly 3. An offset
		// outside -14 to 14 matches no branch, and the bundle stays null.
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(urleu, version));
			bundleJacknjill = AssetBundleManagerEnglish.getAssetBundle(urleu, version);
		}

		// A null result, from a failed download or from no matching range, falls to the error
		// message and leaves the buttons unchanged.
		if (bundleJacknjill != null) {
			Instance.SetInfoText("Download Success.... ");
			
			// Persisting the flag makes Start show the play button on later launches. That launch
			// still has to download again, because the bundle field is per session.
			PlayerPrefs.SetString ("game1Downloaded", "true");
			// The key was just written, so this block runs whenever the bundle loaded.
			if (PlayerPrefs.GetString ("game1Downloaded") == "true") {
				downloadbtnJacknJill.SetActive (false);
				OrignalbtnJacknJill.SetActive (true);
				ProgressImage.SetActive (false);
			}
				}
		else
			Instance.SetInfoText("Download error please retry");

		print ("this is name :" + bundleJacknjill);
	}

	/// <summary>
	/// Same download as DownloadAssetBundleJacknJill, started from the play button. It opens the
	/// rhyme once the bundle is loaded.
	/// </summary>
	IEnumerator DownloadAssetBundleJacknJill2()  {

		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url, version));
			bundleJacknjill = AssetBundleManagerEnglish.getAssetBundle(url, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(urlus, version));
			bundleJacknjill = AssetBundleManagerEnglish.getAssetBundle(urlus, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(urleu, version));
			bundleJacknjill = AssetBundleManagerEnglish.getAssetBundle(urleu, version);
		}

		
		if (bundleJacknjill != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game1Downloaded", "true");
			if (PlayerPrefs.GetString ("game1Downloaded") == "true") {
				downloadbtnJacknJill.SetActive (false);
				OrignalbtnJacknJill.SetActive (true);
				// ShowAssetBundleJacknJill hides the progress overlay itself, so it is not hidden
				// separately on this path.
				ShowAssetBundleJacknJill();
			}
		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleJacknjill);
	}

	/// <summary>
	/// Jingle Bells download-only coroutine. It uses url5, url5us or url5eu by offset and sets
	/// game2Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleJinglebell()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url5, version));
			bundleJinglebell = AssetBundleManagerEnglish.getAssetBundle(url5, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url5us, version));
			bundleJinglebell = AssetBundleManagerEnglish.getAssetBundle(url5us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url5eu, version));
			bundleJinglebell = AssetBundleManagerEnglish.getAssetBundle(url5eu, version);
		}

		
		if (bundleJinglebell != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game2Downloaded", "true");
			if (PlayerPrefs.GetString ("game2Downloaded") == "true") {
				downloadbtnJinglebell.SetActive (false);
				OrignalbtnJinglebell.SetActive (true);
				ProgressImage.SetActive (false);
			}
		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleJinglebell);
	}

	/// <summary>
	/// Jingle Bells download-and-show coroutine. It uses the url5 set and ends in
	/// ShowAssetBundlJinglebell.
	/// </summary>
	IEnumerator DownloadAssetBundleJinglebell2()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url5, version));
			bundleJinglebell = AssetBundleManagerEnglish.getAssetBundle(url5, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url5us, version));
			bundleJinglebell = AssetBundleManagerEnglish.getAssetBundle(url5us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url5eu, version));
			bundleJinglebell = AssetBundleManagerEnglish.getAssetBundle(url5eu, version);
		}

		
		if (bundleJinglebell != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game2Downloaded", "true");
			if (PlayerPrefs.GetString ("game2Downloaded") == "true") {
				downloadbtnJinglebell.SetActive (false);
				OrignalbtnJinglebell.SetActive (true);
				ShowAssetBundlJinglebell();
			}
		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleJinglebell);
	}


	/// <summary>
	/// Itsy Bitsy download-only coroutine. It uses the url4 set and sets game3Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleItsy()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url4, version));
			bundleItsybitsy = AssetBundleManagerEnglish.getAssetBundle(url4, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url4us, version));
			bundleItsybitsy = AssetBundleManagerEnglish.getAssetBundle(url4us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url4eu, version));
			bundleItsybitsy = AssetBundleManagerEnglish.getAssetBundle(url4eu, version);
		}

		
		if (bundleItsybitsy != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game3Downloaded", "true");
			if (PlayerPrefs.GetString ("game3Downloaded") == "true") {
				downloadbtnItsybitsy.SetActive (false);
				OrignalbtnItsybitsy.SetActive (true);
				ProgressImage.SetActive (false);
			}
				}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleItsybitsy);
	}

	/// <summary>
	/// Itsy Bitsy download-and-show coroutine. It uses the url4 set and ends in
	/// ShowAssetBundleItsy.
	/// </summary>
	IEnumerator DownloadAssetBundleItsy2()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url4, version));
			bundleItsybitsy = AssetBundleManagerEnglish.getAssetBundle(url4, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url4us, version));
			bundleItsybitsy = AssetBundleManagerEnglish.getAssetBundle(url4us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url4eu, version));
			bundleItsybitsy = AssetBundleManagerEnglish.getAssetBundle(url4eu, version);
		}

		
		if (bundleItsybitsy != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game3Downloaded", "true");
			if (PlayerPrefs.GetString ("game3Downloaded") == "true") {
				downloadbtnItsybitsy.SetActive (false);
				OrignalbtnItsybitsy.SetActive (true);
				ShowAssetBundleItsy();
			}
		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleItsybitsy);
	}

	/// <summary>
	/// Hickory download-only coroutine. It uses the url3 set and sets game4Downloaded.
	/// </summary>
	IEnumerator DownloadAssetHickoryDickery()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url3, version));
			bundleHickory = AssetBundleManagerEnglish.getAssetBundle(url3, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url3us, version));
			bundleHickory = AssetBundleManagerEnglish.getAssetBundle(url3us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url3eu, version));
			bundleHickory = AssetBundleManagerEnglish.getAssetBundle(url3eu, version);
		}

		
		if (bundleHickory != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game4Downloaded", "true");
			if (PlayerPrefs.GetString ("game4Downloaded") == "true") {
				downloadbtnHickory.SetActive (false);
				OrignalbtnHickory.SetActive (true);
				ProgressImage.SetActive (false);
			}

				}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleHickory);
	}

	/// <summary>
	/// Hickory download-and-show coroutine. It uses the url3 set and ends in ShowAssetBundlHickory.
	/// </summary>
	IEnumerator DownloadAssetHickoryDickery2()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url3, version));
			bundleHickory = AssetBundleManagerEnglish.getAssetBundle(url3, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url3us, version));
			bundleHickory = AssetBundleManagerEnglish.getAssetBundle(url3us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url3eu, version));
			bundleHickory = AssetBundleManagerEnglish.getAssetBundle(url3eu, version);
		}

		
		if (bundleHickory != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game4Downloaded", "true");
			if (PlayerPrefs.GetString ("game4Downloaded") == "true") {
				downloadbtnHickory.SetActive (false);
				OrignalbtnHickory.SetActive (true);
				ShowAssetBundlHickory();
			}
			
		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleHickory);
	}



	/// <summary>
	/// Teapot download-only coroutine. It uses the url2 set and sets game5Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleTeapot()  {
		x = 0f;
		
		print ("hello tea port downloading");
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);

		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url2, version));
			bundleTeapot = AssetBundleManagerEnglish.getAssetBundle(url2, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url2us, version));
			bundleTeapot = AssetBundleManagerEnglish.getAssetBundle(url2us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url2eu, version));
			bundleTeapot = AssetBundleManagerEnglish.getAssetBundle(url2eu, version);
		}

		if (bundleTeapot != null) {
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString ("game5Downloaded", "true");
			if (PlayerPrefs.GetString ("game5Downloaded") == "true") {
				downloadbtnTeapot.SetActive (false);
				OrignalbtnTeapot.SetActive (true);
				ProgressImage.SetActive (false);
				}

				}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleTeapot);
	}

	/// <summary>
	/// Teapot download-and-show coroutine. It uses the url2 set and ends in ShowAssetBundlTeapot.
	/// </summary>
	IEnumerator DownloadAssetBundleTeapot2()  {
		x = 0f;
		
		print ("hello tea port downloading");
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url2, version));
			bundleTeapot = AssetBundleManagerEnglish.getAssetBundle(url2, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url2us, version));
			bundleTeapot = AssetBundleManagerEnglish.getAssetBundle(url2us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url2eu, version));
			bundleTeapot = AssetBundleManagerEnglish.getAssetBundle(url2eu, version);
		}

		if (bundleTeapot != null) {
			Instance.SetInfoText("Download Success.... ");
			PlayerPrefs.SetString ("game5Downloaded", "true");
			if (PlayerPrefs.GetString ("game5Downloaded") == "true") {
				downloadbtnTeapot.SetActive (false);
				OrignalbtnTeapot.SetActive (true);
				ShowAssetBundlTeapot();
				}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleTeapot);
	}

	/// <summary>
	/// Clap download-only coroutine. It uses the url6 set and sets game6Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleClap()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url6, version));
			bundleClap = AssetBundleManagerEnglish.getAssetBundle(url6, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url6us, version));
			bundleClap = AssetBundleManagerEnglish.getAssetBundle(url6us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url6eu, version));
			bundleClap = AssetBundleManagerEnglish.getAssetBundle(url6eu, version);
		}

		
		if (bundleClap != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game6Downloaded", "true");
			if (PlayerPrefs.GetString ("game6Downloaded") == "true") {
				downloadbtnClap.SetActive (false);
				OrignalbtnClap.SetActive (true);
				ProgressImage.SetActive (false);
			}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleClap);
	}

	/// <summary>
	/// Clap download-and-show coroutine. It uses the url6 set and ends in ShowAssetBundleClap.
	/// </summary>
	IEnumerator DownloadAssetBundleClap2()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url6, version));
			bundleClap = AssetBundleManagerEnglish.getAssetBundle(url6, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url6us, version));
			bundleClap = AssetBundleManagerEnglish.getAssetBundle(url6us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url6eu, version));
			bundleClap = AssetBundleManagerEnglish.getAssetBundle(url6eu, version);
		}

		
		if (bundleClap != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game6Downloaded", "true");
			if (PlayerPrefs.GetString ("game6Downloaded") == "true") {
				downloadbtnClap.SetActive (false);
				OrignalbtnClap.SetActive (true);
				ShowAssetBundleClap();
			}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleClap);
	}

	/// <summary>
	/// Rain download-only coroutine. It uses the url7 set and sets game7Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleRain()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url7, version));
			bundleRain = AssetBundleManagerEnglish.getAssetBundle(url7, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url7us, version));
			bundleRain = AssetBundleManagerEnglish.getAssetBundle(url7us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url7eu, version));
			bundleRain = AssetBundleManagerEnglish.getAssetBundle(url7eu, version);
		}

		
		if (bundleRain != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game7Downloaded", "true");
			if (PlayerPrefs.GetString ("game7Downloaded") == "true") {
				downloadbtnRain.SetActive (false);
				OrignalbtnRain.SetActive (true);
				ProgressImage.SetActive (false);
			}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleRain);
	}

	/// <summary>
	/// Rain download-and-show coroutine. It uses the url7 set and ends in ShowAssetBundleRain.
	/// </summary>
	IEnumerator DownloadAssetBundleRain2()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url7, version));
			bundleRain = AssetBundleManagerEnglish.getAssetBundle(url7, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url7us, version));
			bundleRain = AssetBundleManagerEnglish.getAssetBundle(url7us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url7eu, version));
			bundleRain = AssetBundleManagerEnglish.getAssetBundle(url7eu, version);
		}

		
		if (bundleRain != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game7Downloaded", "true");
			if (PlayerPrefs.GetString ("game7Downloaded") == "true") {
				downloadbtnRain.SetActive (false);
				OrignalbtnRain.SetActive (true);
				ShowAssetBundleRain();
			}
			
		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleRain);
	}


	/// <summary>
	/// Wheel download-only coroutine. It uses the url8 set and sets game8Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleWheel()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url8, version));
			bundleWheel = AssetBundleManagerEnglish.getAssetBundle(url8, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url8us, version));
			bundleWheel = AssetBundleManagerEnglish.getAssetBundle(url8us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url8eu, version));
			bundleWheel = AssetBundleManagerEnglish.getAssetBundle(url8eu, version);
		}

		
		if (bundleWheel != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game8Downloaded", "true");
			if (PlayerPrefs.GetString ("game8Downloaded") == "true") {
				downloadbtnWheel.SetActive (false);
				OrignalbtnWheel.SetActive (true);
				ProgressImage.SetActive (false);
			}
				}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleWheel);
	}
	/// <summary>
	/// Wheel download-and-show coroutine. It uses the url8 set and ends in ShowAssetBundleWheel.
	/// </summary>
	IEnumerator DownloadAssetBundleWheel2()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url8, version));
			bundleWheel = AssetBundleManagerEnglish.getAssetBundle(url8, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url8us, version));
			bundleWheel = AssetBundleManagerEnglish.getAssetBundle(url8us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url8eu, version));
			bundleWheel = AssetBundleManagerEnglish.getAssetBundle(url8eu, version);
		}

		
		if (bundleWheel != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game8Downloaded", "true");
			if (PlayerPrefs.GetString ("game8Downloaded") == "true") {
				downloadbtnWheel.SetActive (false);
				OrignalbtnWheel.SetActive (true);
				ShowAssetBundleWheel();
			}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleWheel);
	}

	/// <summary>
	/// Teddy download-only coroutine. It uses the url9 set and sets game9Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleTeddy()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url9, version));
			bundleTeddy = AssetBundleManagerEnglish.getAssetBundle(url9, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url9us, version));
			bundleTeddy = AssetBundleManagerEnglish.getAssetBundle(url9us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url9eu, version));
			bundleTeddy = AssetBundleManagerEnglish.getAssetBundle(url9eu, version);
		}

		
		if (bundleTeddy != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game9Downloaded", "true");
			if (PlayerPrefs.GetString ("game9Downloaded") == "true") {
				downloadbtnTeddy.SetActive (false);
				OrignalbtnTeddy.SetActive (true);
				ProgressImage.SetActive (false);
			}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleTeddy);
	}

	/// <summary>
	/// Teddy download-and-show coroutine. It uses the url9 set and ends in ShowAssetBundleTeddy.
	/// </summary>
	IEnumerator DownloadAssetBundleTeddy2()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url9, version));
			bundleTeddy = AssetBundleManagerEnglish.getAssetBundle(url9, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url9us, version));
			bundleTeddy = AssetBundleManagerEnglish.getAssetBundle(url9us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url9eu, version));
			bundleTeddy = AssetBundleManagerEnglish.getAssetBundle(url9eu, version);
		}

		
		if (bundleTeddy != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game9Downloaded", "true");
			if (PlayerPrefs.GetString ("game9Downloaded") == "true") {
				downloadbtnTeddy.SetActive (false);
				OrignalbtnTeddy.SetActive (true);
				ShowAssetBundleTeddy();
			}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleTeddy);
	}

	/// <summary>
	/// Boat download-only coroutine. It uses the url10 set and sets game10Downloaded.
	/// </summary>
	IEnumerator DownloadAssetBundleBoat()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url10, version));
			bundleBoat = AssetBundleManagerEnglish.getAssetBundle(url10, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url10us, version));
			bundleBoat = AssetBundleManagerEnglish.getAssetBundle(url10us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url10eu, version));
			bundleBoat = AssetBundleManagerEnglish.getAssetBundle(url10eu, version);
		}

		
		if (bundleBoat != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game10Downloaded", "true");
			if (PlayerPrefs.GetString ("game10Downloaded") == "true") {
				downloadbtnBoat.SetActive (false);
				OrignalbtnBoat.SetActive (true);
				ProgressImage.SetActive (false);
			}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleBoat);
	}

	/// <summary>
	/// Boat download-and-show coroutine. It uses the url10 set and ends in ShowAssetBundleBoat.
	/// </summary>
	IEnumerator DownloadAssetBundleBoat2()  {
		
		x = 0f;
		StaticVariables.isDisposed = false;
		ProgressImage.SetActive (true);
		if(mytimezone >3 && mytimezone <= 14) {
			print ("ASIAAAA");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url10, version));
			bundleBoat = AssetBundleManagerEnglish.getAssetBundle(url10, version);
		}
		if(mytimezone >= -14 &&mytimezone <= 0 ) {
			print ("USSS");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url10us, version));
			bundleBoat = AssetBundleManagerEnglish.getAssetBundle(url10us, version);
		}
		if(mytimezone >0 && mytimezone <=3 ) {
			print ("Europeee");
			yield return StartCoroutine(AssetBundleManagerEnglish.downloadAssetBundle(url10eu, version));
			bundleBoat = AssetBundleManagerEnglish.getAssetBundle(url10eu, version);
		}

		
		if (bundleBoat != null) {
			Instance.SetInfoText("Download Success.... ");
			
			PlayerPrefs.SetString ("game10Downloaded", "true");
			if (PlayerPrefs.GetString ("game10Downloaded") == "true") {
				downloadbtnBoat.SetActive (false);
				OrignalbtnBoat.SetActive (true);
				ShowAssetBundleBoat();
			}

		}
		else
			Instance.SetInfoText("Download error please retry");
		
		print ("this is name :" + bundleBoat);
	}

	/// <summary>
	/// Unloads the scene named "myscene" through SceneManager. That scene must be loaded when this
	/// is called.
	/// </summary>
	public void emptythings()
	{
		
		SceneManager.UnloadScene("myscene");
	}

	public void SetInfoText(string text)
	{

	}

	/// <summary>
	/// Leaves myobj2 as the only visible one of the three objects. Textgame does the same for
	/// myobj3.
	/// </summary>
	public void Imagegame()
	{
		myobj1.SetActive(false);
		myobj2.SetActive(true);
		myobj3.SetActive(false);
	}
	public void Textgame()
	{
		myobj1.SetActive(false);
		myobj2.SetActive(false);
		myobj3.SetActive(true);
	}

	/// <summary>
	/// Clears Unity's asset bundle cache, then releases any active request so FixedUpdate stops
	/// reading progress from it.
	/// </summary>
	public void clean() {

		Caching.CleanCache ();
	

		if (AssetBundleManagerEnglish.www != null) {
			AssetBundleManagerEnglish.www.Dispose ();
			AssetBundleManagerEnglish.www = null;
			GC.Collect();
			print ("cleaned");
		}



	}

	/// <summary>
	/// Expects a request in progress, because AssetBundleManagerEnglish.www is disposed without a
	/// null check. Calling it when www is null throws.
	/// </summary>
	public void canceldownload() {
		ProgressImage.SetActive (false);
		StaticVariables.isDisposed = true;
		progressSlider.value = 0;
		x = 0;
		// StopAllCoroutines runs before the request is disposed. That ends the download coroutine
		// and any nested downloadAssetBundle started on this component, so neither resumes on a
		// disposed request.
		StopAllCoroutines ();
		AssetBundleManagerEnglish.www.Dispose ();
		AssetBundleManagerEnglish.www = null;
		GC.Collect ();
	}
	/// <summary>
	/// Shows the error overlay and aborts every download coroutine. It also sets isDisposed so
	/// progress updates stop, and nulls the request so FixedUpdate's download block goes idle.
	/// </summary>
	public void ErrorPanel() {
		ProcessError.SetActive (true);
		ProgressImage.SetActive (false);
		StaticVariables.isDisposed = true;
		StaticVariables.forErrorOcured = true;
		// Stored in PlayerPrefs so that Start sets forErrorOcured again on the next launch.
		PlayerPrefs.SetInt ("error", 1);
		x = 0;
		StopAllCoroutines ();
		if (AssetBundleManagerEnglish.www != null) {
			AssetBundleManagerEnglish.www.Dispose ();
			AssetBundleManagerEnglish.www = null;
		GC.Collect ();
		}
		
		
	}

	/// <summary>
	/// Dismisses the error overlay, aborts any request, then reloads the current scene.
	/// </summary>
	public void OkErrorPanel() {
		ProcessError.SetActive (false);
		ProgressImage.SetActive (false);
		StaticVariables.isDisposed = true;
		StaticVariables.isError = false;
		x = 0;
		StopAllCoroutines ();
		if (AssetBundleManagerEnglish.www != null) {
			AssetBundleManagerEnglish.www.Dispose ();
			AssetBundleManagerEnglish.www = null;
			GC.Collect ();
		}
		// The persistent instance survives this reload, keeping its loaded bundles, while the
		// reloaded scene's copy destroys itself in its own Start.
		Application.LoadLevel (Application.loadedLevel);
	}
}
