/*
 * Handles Google Mobile Ads banners, interstitials and rewarded video. By scene name, Start loads
 * an interstitial plus either a bottom banner and a rewarded video (song menu and losing screen)
 * or a top banner (anywhere else). Other scripts call in to hide and destroy banners when leaving
 * a scene. For extra attempts, Check polls until a video loads, MostrarVideo shows it, and its
 * reward handler runs Thank, which sets PlayerPref.Intentos to 4. Reintentar restarts polling
 * twice and then grants one attempt, and Update mirrors PlayerPref.Intentos into Intentos.intent
 * each frame.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using System;

public class ControladorAnuncios : MonoBehaviour {
	public event EventHandler<EventArgs> OnAdLoaded;
	public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
	public event EventHandler<EventArgs> OnAdOpening;
	public event EventHandler<EventArgs> OnAdStarted;
	public event EventHandler<EventArgs> OnAdClosed;
	public event EventHandler<Reward> OnAdRewarded;
	public event EventHandler<EventArgs> OnAdLeavingApplication;

	/// <summary>
	/// bannerView is the top banner and bannerViewbajo the bottom one. Each request replaces its
	/// field with a new view, and the Hide and Destroy calls elsewhere expect the matching banner
	/// to have been created in this scene.
	/// </summary>
	BannerView bannerView;
	InterstitialAd interstitial;
	BannerView bannerViewbajo;
	RewardBasedVideoAd rewardBasedVideo;
	public Button Watch;
	public Text TXTWATCH;
	EventHandler eventos;
	public int cIntentos;
	public GameObject PanelWatch;
	public GameObject PanelTanks;
	public GameObject PanelRegalo1;
	public GameObject panelError;
	/// <summary>
	/// CantidadLlamadas counts Check's polls in the current round, reintentos counts the rounds
	/// Reintentar restarted, and BanderaIntentos counts the free attempts granted after that.
	/// </summary>
	public int CantidadLlamadas;
	public int CantidadLlamadasVideoReward;
	public int BanderaIntentos;
	public int reintentos;
	
	void Update() {
		

		Intentos.intent = PlayerPref.Intentos;
	
		
		
		
		
		
		
	}

	
	private void CargarAds(){
		
		RequestInterstitial();
		
		// Scenes outside these two never create bannerViewbajo or the rewarded video reference.
		if (Application.loadedLevelName == "MenuSeleccionCancion" || Application.loadedLevelName == "Perdedor") {
			
			RequestBannerBajo ();
			RequestRewardBasedVideo();
				
			
		}else{
			
			RequestBanner();
			
			
		}




		
	}
	void Start(){
		CargarAds();

		

	
	}

	public void Open(){
		// RequestInterstitial keeps an interstitial that is already loaded, so that one shows.
		RequestInterstitial();
		// Open expects the top banner from CargarAds and destroys it before the interstitial
		// shows.
		bannerView.Hide ();
		bannerView.Destroy ();

		if (interstitial.IsLoaded ()) {
			interstitial.Show();
		}
		
	}

	public void CerrarAdsNivel(){

	
			bannerViewbajo.Hide();
			bannerViewbajo.Destroy();

			// The whole controller object is destroyed a second later.
			Destroy(this.gameObject,1);

			

		
	}
	public void Regenerarad(){

		// Each scene tears down the banner it loaded: the top one in PreCarga and cancion1 to
		// cancion5, the bottom one in the song menu; other scenes keep theirs.
		if(Application.loadedLevelName =="PreCarga"){
			
			
			
			
			
			bannerView.Hide ();
			bannerView.Destroy ();
			
		}

		if (Application.loadedLevelName == "MenuSeleccionCancion") {


			bannerViewbajo.Hide();
			bannerViewbajo.Destroy();
		}


		//cancion
		
		if(Application.loadedLevelName =="cancion1"){
			
			
			
			
			
			bannerView.Hide ();
			bannerView.Destroy ();
			
		}
		
		if(Application.loadedLevelName =="cancion2"){
			
			
			
			

			bannerView.Hide ();
			bannerView.Destroy ();
			
		}

		if(Application.loadedLevelName =="cancion3"){
			
			
			
			
			
			bannerView.Hide ();
			bannerView.Destroy ();
			
		}

		if(Application.loadedLevelName =="cancion4"){
			
			
			
			
			
			bannerView.Hide ();
			bannerView.Destroy ();
			
		}
		
		if(Application.loadedLevelName =="cancion5"){
			
			
			
			
			
			bannerView.Hide ();
			bannerView.Destroy ();
			
		}

	}

	/// <summary>
	/// Replaces the top banner with a new bottom one.
	/// </summary>
	public void RegenerarAdsJugando(){
		bannerView.Hide ();
		bannerView.Destroy ();
		RequestBannerBajo ();
		
	}





	public void CerrarBannerArriba()
	{
		
		bannerView.Hide ();
		bannerView.Destroy ();
	}

	public void CerrarBannerAbajo(){


		
		bannerViewbajo.Hide ();
		bannerViewbajo.Destroy ();
		
	}

	public void PedirInterestitial()
	{
		if (interstitial.IsLoaded ()) {
			interstitial.Show();
			
			
			
			
			
		}
		
		
	}



	private void RequestBanner()
	{

		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Top);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		
		// Load the banner with the request.
		bannerView.LoadAd(request);
		bannerView.Show ();
		

		
		
		
	}
	
	private void RequestBannerBajo()
	{

		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
		
		bannerViewbajo = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the banner with the request.
		bannerViewbajo.LoadAd(request);
		bannerViewbajo.Show ();

		
		
		
	}
	
	
	
	private void RequestInterstitial()
	{
		// Initialize an InterstitialAd.
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		// A loaded interstitial is kept until it shows; one that has shown or has not loaded is
		// destroyed and replaced.
		if (interstitial == null || !interstitial.IsLoaded()) {
			if (interstitial != null) {
				interstitial.Destroy();
			}
			interstitial = new InterstitialAd(adUnitId);
		}

		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
	

		// Load the interstitial with the request.
		if (!interstitial.IsLoaded()) {
			interstitial.LoadAd(request);

		}
	}

	private void RequestRewardBasedVideo()
	{
		string adUnitId = "YOUR_REWARDED_VIDEO_AD_UNIT_ID";
		
		// Get singleton reward based video ad reference.
		rewardBasedVideo = RewardBasedVideoAd.Instance;
		
		AdRequest request = new AdRequest.Builder().Build();
		
		// The shared video is asked to load only when nothing is loaded, so repeated polls do not
		// reload a video that is ready.
		if (!rewardBasedVideo.IsLoaded ()) {
			rewardBasedVideo.LoadAd(request,adUnitId);
		}
	}


	public void Precheck(){
		
		// Check runs again two seconds later, which sets the pace of polling.
		Invoke ("Check", 2f);
	}
	
	
	
	public void Check(){
		
		if(rewardBasedVideo.IsLoaded ()){
			
			Debug.Log("El video xargo");
			
			
			
			Watch.interactable = true;
			TXTWATCH.text = "Watch Video";
			
			
		}else{
			
			// For example, starting from 0, the calls at counts 0 to 3 each request a video and
			// schedule another poll, so the error panel appears on the fifth failed call, about
			// eight seconds after the first.
			if (CantidadLlamadas < 4) {
				Watch.interactable = false;
				TXTWATCH.text = "Please Wait...";
				Precheck();
				RequestRewardBasedVideo ();

				CantidadLlamadas ++;

				
			}else{
				
				panelError.SetActive(true);
				PanelWatch.SetActive(false);

				
			}
	
		

		}
		
	}

	
	public void MostrarVideo(){
	
		
		
		
		rewardBasedVideo.Show ();
		
		CerrarBannerAbajo ();
		
		// Handlers are added after Show; the ones an earlier call added are taken off first, so a
		// reward runs Thank once.
		QuitarManejadores ();
		rewardBasedVideo.OnAdLoaded += HandleRewardBasedVideoLoaded;
		rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
		rewardBasedVideo.OnAdOpening += HandleRewardBasedVideoOpened;
		rewardBasedVideo.OnAdStarted += HandleRewardBasedVideoStarted;
		rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
		rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
		rewardBasedVideo.OnAdLeavingApplication += HandleRewardBasedVideoLeftApplication;
		
		
		
	}

	/// <summary>
	/// Removing a handler that was never added has no effect, so this can run before the first
	/// subscription.
	/// </summary>
	void QuitarManejadores(){
		rewardBasedVideo.OnAdLoaded -= HandleRewardBasedVideoLoaded;
		rewardBasedVideo.OnAdFailedToLoad -= HandleRewardBasedVideoFailedToLoad;
		rewardBasedVideo.OnAdOpening -= HandleRewardBasedVideoOpened;
		rewardBasedVideo.OnAdStarted -= HandleRewardBasedVideoStarted;
		rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
		rewardBasedVideo.OnAdClosed -= HandleRewardBasedVideoClosed;
		rewardBasedVideo.OnAdLeavingApplication -= HandleRewardBasedVideoLeftApplication;
	}

	// The video object is shared and outlives this controller, so its handlers leave with it.
	void OnDestroy(){
		if (rewardBasedVideo != null) {
			QuitarManejadores ();
		}
	}
	
	
	public void Reintentar(){

		// For example, with reintentos at 0 or 1, polling restarts with the counter cleared; at 2,
		// one attempt is added and saved if none was granted yet, and later calls do nothing.
		if (reintentos < 2) {

			RequestRewardBasedVideo ();

			PanelWatch.SetActive (true);
			panelError.SetActive (false);

			CantidadLlamadas = 0;

			reintentos++;
			Check ();
		}
		else if(BanderaIntentos < 1){

			PanelRegalo1.SetActive(true);
			PlayerPref.Intentos++;
			PlayerPref.GuardarIntentos();
			BanderaIntentos++;
			PanelWatch.SetActive (false);
			panelError.SetActive (false);

		}

		
	}
	
	public void Regalos(){
		
		// Thank runs two seconds later whether or not a reward arrived.
		Invoke ("Thank", 2f);
	}
	
	void Thank(){
		
		// Sets the count rather than adding to it, so 1 attempt left becomes 4.
		PlayerPref.Intentos = 4;
		PanelWatch.SetActive ( false);
		PanelTanks.SetActive(true);		
		
		
		
		
		
	}
	
	
	
	
	
	
	
			public void HandleRewardBasedVideoRewarded(object sender, Reward args) {
		// Type and amount are only logged; the reward applied is Thank's fixed count.
		string type = args.Type;
		double amount = args.Amount;
		MonoBehaviour.print ("User rewarded with: " 
		                     + amount.ToString() + " " + type);

			Thank ();
	}
	
	
	
	/// <summary>
	/// This handler and the ones below do nothing; they are added and removed together with the
	/// reward handler as one set.
	/// </summary>
	public void HandleRewardBasedVideoLoaded(object sender, System.EventArgs args) {
		
	}
	
	public void HandleRewardBasedVideoFailedToLoad(object sender, System.EventArgs args) {
		
	}
	
	public void HandleRewardBasedVideoOpened(object sender, System.EventArgs args) {
	}
	
	public void HandleRewardBasedVideoStarted(object sender, System.EventArgs args) {
		
	}
	
	public void HandleRewardBasedVideoClosed(object sender, System.EventArgs args) {
		
	}
	
	public void HandleRewardBasedVideoLeftApplication(object sender, System.EventArgs args) {
		
	}
	
	
}
