/*
 * Drives one button or panel in a page-based menu, choosing its behaviour by comparing its own
 * GameObject name, so one script can act as a start button, a close button or a level button. A
 * click first hides every star-rating icon. For a level button it then stores the selected level
 * in GameManager and shows the single icon that matches that level's stored star count. Unless the
 * level 5 gate stops it, every click ends by hiding the allPage set, playing the click sound and
 * showing the showPage set. The "start" button also schedules a chest click and the renwu panel
 * with Invoke timers.
 */
using UnityEngine;

public class goToPage : MonoBehaviour {
	/// <summary>
	/// Pages deactivated near the end of every completed click; they are hidden before showPage is
	/// shown, so an object listed in both arrays ends up active.
	/// </summary>
	public GameObject[] allPage;
	/// <summary>
	/// Pages activated as the last step of every completed click.
	/// </summary>
	public GameObject[] showPage;
	/// <summary>
	/// Star-rating icons indexed by star count. A level button needs at least three entries,
	/// because index 2 is used both for two stars and for any other value. All entries are hidden
	/// near the start of each click.
	/// </summary>
	public GameObject[] levelStar;
	/// <summary>
	/// Object whose baoXiangGouMai component is clicked by goBaoxiang; it is read only when this
	/// object is named "start", and the click is forwarded only if the object is active at that
	/// moment.
	/// </summary>
	public GameObject baoxiang;
	/// <summary>
	/// Panel activated by showRenwu one second after a "start" click.
	/// </summary>
	public GameObject renwu;
	// Use this for initialization
	void Start () {
		// Only an object named exactly "renwu" schedules show, two seconds after Start. Invoke
		// finds the method by its string name, so renaming show breaks the call without any
		// compile error.
		if(gameObject.name=="renwu"){
			Invoke("show",2f);
		}
	}
	
	/// <summary>
	/// Target of the delayed Invoke from Start; it activates this object.
	/// </summary>
	void show(){
		gameObject.SetActive(true);
	}
	// Update is called once per frame
	void Update () {
	
	}

	void Awake(){
	
	}

	/// <summary>
	/// Called by Invoke 0.1 seconds after a "start" click. It plays its own click sound, so a start
	/// click produces two click sounds: one at once from OnClick and one from here.
	/// </summary>
	void goBaoxiang(){
		soundManager.instance.playOnclickSound ();
		// If the chest object has been deactivated within the 0.1 second window, the forwarded
		// click is skipped; baoxiang must still be assigned, because its activeSelf is read.
		if (baoxiang.activeSelf) {
			baoxiang.GetComponent<baoXiangGouMai>().OnClick();
		}
	}

	/// <summary>
	/// Called by Invoke one second after a "start" click, so the renwu panel appears after the
	/// chest click has already run.
	/// </summary>
	void showRenwu(){
		renwu.SetActive (true);
	}

	/// <summary>
	/// Entry point for a click on this object. The steps run in a fixed order: timers for "start",
	/// self-hide for a close button, clearing of star icons, level selection, then the page swap.
	/// Only the level 5 gate can return before the page swap.
	/// </summary>
	void OnClick(){
		if (gameObject.name == "start"){
			// Both calls are timers, so this click still falls through the rest of OnClick and
			// finishes its page swap at once, before the chest click and the renwu panel happen.
			Invoke ("goBaoxiang", 0.1f);
			Invoke ("showRenwu",1f);
		}
			
		// Uses Contains rather than equality, so any name holding this text matches. The button
		// hides itself and the star icons, then still continues to the page swap below.
		if (gameObject.name.Contains ("guanbiDaojuxuanze")) {
			gameObject.SetActive (false);
			foreach(GameObject o in levelStar){
				o.SetActive(false);
			}
		}

		// Runs on every click so that an icon left over from a previously selected level never
		// stays visible; each level branch below then turns on at most one icon.
		foreach(GameObject o in levelStar){
			o.SetActive(false);
		}
		// Names are compared with ==, so "weizhi-1-button" does not also match the buttons for
		// levels 10 to 19. The "now_" form and the plain form select the same level. If no name
		// matches, no level is set and no icon is shown.
		if (gameObject.name == "now_weizhi-1-button" || gameObject.name == "weizhi-1-button") {
			// Stored before the star icon is chosen; each level's star lookup uses its own
			// numbered GameManager getter.
			GameManager.Instance.setSelectLevel(1);
			// Star count maps to icon index: 0 shows levelStar[0], 1 shows levelStar[1] and 2
			// shows levelStar[2]. Any other value, such as 3 or a negative count, falls to the
			// last branch and also shows levelStar[2].
			if(GameManager.Instance.getLevel1Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel1Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel1Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
			
		} else if (gameObject.name == "now_weizhi-2-button" || gameObject.name == "weizhi-2-button") {
			GameManager.Instance.setSelectLevel(2);
			if(GameManager.Instance.getLevel2Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel2Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel2Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-3-button" || gameObject.name == "weizhi-3-button") {
			GameManager.Instance.setSelectLevel(3);
			if(GameManager.Instance.getLevel3Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel3Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel3Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-4-button" || gameObject.name == "weizhi-4-button") {
			GameManager.Instance.setSelectLevel(4);
			if(GameManager.Instance.getLevel4Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel4Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel4Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-5-button" || gameObject.name == "weizhi-5-button") {
			// Level 5 is the only gated level. If getBaoXiang returns false, the tip object is
			// shown and OnClick returns early.
			if(!GameManager.Instance.getBaoXiang()){
				util.Instance.startBaoXiangTishi.SetActive(true);
				// This return skips setSelectLevel(5), the page swap and the click sound; the star
				// icons stay hidden because they were cleared before the name checks.
				return;
			}
			GameManager.Instance.setSelectLevel(5);
			if(GameManager.Instance.getLevel5Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel5Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel5Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-6-button" || gameObject.name == "weizhi-6-button") {
			GameManager.Instance.setSelectLevel(6);
			if(GameManager.Instance.getLevel6Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel6Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel6Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-7-button" || gameObject.name == "weizhi-7-button") {
			GameManager.Instance.setSelectLevel(7);
			if(GameManager.Instance.getLevel7Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel7Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel7Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-8-button" || gameObject.name == "weizhi-8-button") {
			GameManager.Instance.setSelectLevel(8);
			if(GameManager.Instance.getLevel8Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel8Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel8Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-9-button" || gameObject.name == "weizhi-9-button") {
			GameManager.Instance.setSelectLevel(9);
			if(GameManager.Instance.getLevel9Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel9Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel9Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-10-button" || gameObject.name == "weizhi-10-button") {
			// For example, a level 10 button with a stored count of 3 reaches the final else and
			// shows levelStar[2], the same icon as for two stars.
			GameManager.Instance.setSelectLevel(10);
			if(GameManager.Instance.getLevel10Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel10Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel10Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-11-button" || gameObject.name == "weizhi-11-button") {
			GameManager.Instance.setSelectLevel(11);
			if(GameManager.Instance.getLevel11Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel11Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel11Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-12-button" || gameObject.name == "weizhi-12-button") {
			GameManager.Instance.setSelectLevel(12);
			if(GameManager.Instance.getLevel12Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel12Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel12Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-13-button" || gameObject.name == "weizhi-13-button") {
			GameManager.Instance.setSelectLevel(13);
			if(GameManager.Instance.getLevel13Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel13Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel13Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-14-button" || gameObject.name == "weizhi-14-button") {
			GameManager.Instance.setSelectLevel(14);
			if(GameManager.Instance.getLevel14Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel14Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel14Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-15-button" || gameObject.name == "weizhi-15-button") {
			GameManager.Instance.setSelectLevel(15);
			if(GameManager.Instance.getLevel15Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel15Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel15Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-16-button" || gameObject.name == "weizhi-16-button") {
			GameManager.Instance.setSelectLevel(16);
			if(GameManager.Instance.getLevel16Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel16Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel16Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-17-button" || gameObject.name == "weizhi-17-button") {
			GameManager.Instance.setSelectLevel(17);
			if(GameManager.Instance.getLevel17Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel17Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel17Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-18-button" || gameObject.name == "weizhi-18-button") {
			GameManager.Instance.setSelectLevel(18);
			if(GameManager.Instance.getLevel18Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel18Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel18Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-19-button" || gameObject.name == "weizhi-19-button") {
			GameManager.Instance.setSelectLevel(19);
			if(GameManager.Instance.getLevel19Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel19Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel19Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-20-button" || gameObject.name == "weizhi-20-button") {
			// setSelectLevel runs before the star count is read, so the level is selected whatever
			// its stored count turns out to be.
			GameManager.Instance.setSelectLevel(20);
			if(GameManager.Instance.getLevel20Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel20Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel20Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-21-button" || gameObject.name == "weizhi-21-button") {
			GameManager.Instance.setSelectLevel(21);
			if(GameManager.Instance.getLevel21Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel21Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel21Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-22-button" || gameObject.name == "weizhi-22-button") {
			GameManager.Instance.setSelectLevel(22);
			if(GameManager.Instance.getLevel22Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel22Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel22Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-23-button" || gameObject.name == "weizhi-23-button") {
			GameManager.Instance.setSelectLevel(23);
			if(GameManager.Instance.getLevel23Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel23Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel23Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-24-button" || gameObject.name == "weizhi-24-button") {
			GameManager.Instance.setSelectLevel(24);
			if(GameManager.Instance.getLevel24Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel24Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel24Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-25-button" || gameObject.name == "weizhi-25-button") {
			GameManager.Instance.setSelectLevel(25);
			if(GameManager.Instance.getLevel25Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel25Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel25Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-26-button" || gameObject.name == "weizhi-26-button") {
			GameManager.Instance.setSelectLevel(26);
			if(GameManager.Instance.getLevel26Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel26Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel26Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-27-button" || gameObject.name == "weizhi-27-button") {
			GameManager.Instance.setSelectLevel(27);
			if(GameManager.Instance.getLevel27Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel27Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel27Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-28-button" || gameObject.name == "weizhi-28-button") {
			GameManager.Instance.setSelectLevel(28);
			if(GameManager.Instance.getLevel28Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel28Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel28Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-29-button" || gameObject.name == "weizhi-29-button") {
			GameManager.Instance.setSelectLevel(29);
			if(GameManager.Instance.getLevel29Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel29Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel29Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-30-button" || gameObject.name == "weizhi-30-button") {
			GameManager.Instance.setSelectLevel(30);
			if(GameManager.Instance.getLevel30Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel30Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel30Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-31-button" || gameObject.name == "weizhi-31-button") {
			GameManager.Instance.setSelectLevel(31);
			if(GameManager.Instance.getLevel31Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel31Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel31Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-32-button" || gameObject.name == "weizhi-32-button") {
			GameManager.Instance.setSelectLevel(32);
			if(GameManager.Instance.getLevel32Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel32Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel32Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-33-button" || gameObject.name == "weizhi-33-button") {
			GameManager.Instance.setSelectLevel(33);
			if(GameManager.Instance.getLevel33Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel33Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel33Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-34-button" || gameObject.name == "weizhi-34-button") {
			GameManager.Instance.setSelectLevel(34);
			if(GameManager.Instance.getLevel34Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel34Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel34Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-35-button" || gameObject.name == "weizhi-35-button") {
			GameManager.Instance.setSelectLevel(35);
			if(GameManager.Instance.getLevel35Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel35Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel35Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-36-button" || gameObject.name == "weizhi-36-button") {
			GameManager.Instance.setSelectLevel(36);
			if(GameManager.Instance.getLevel36Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel36Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel36Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-37-button" || gameObject.name == "weizhi-37-button") {
			GameManager.Instance.setSelectLevel(37);
			if(GameManager.Instance.getLevel37Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel37Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel37Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-38-button" || gameObject.name == "weizhi-38-button") {
			GameManager.Instance.setSelectLevel(38);
			if(GameManager.Instance.getLevel38Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel38Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel38Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-39-button" || gameObject.name == "weizhi-39-button") {
			GameManager.Instance.setSelectLevel(39);
			if(GameManager.Instance.getLevel39Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel39Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel39Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		} else if (gameObject.name == "now_weizhi-40-button" || gameObject.name == "weizhi-40-button") {
			// Last level branch. A button named for any level above 40 matches nothing, selects no
			// level and shows no icon, but still performs the page swap below.
			GameManager.Instance.setSelectLevel(40);
			if(GameManager.Instance.getLevel40Star() == 0){
				levelStar[0].SetActive(true);
			}else if(GameManager.Instance.getLevel40Star() == 1){
				levelStar[1].SetActive(true);
			}else if(GameManager.Instance.getLevel40Star() == 2){
				levelStar[2].SetActive(true);
			}else{
				levelStar[2].SetActive(true);
			}
		}

		// The page swap runs for every click that gets here, including "start", close buttons and
		// unmatched names. Hiding allPage first and showing showPage second means shared entries
		// end up active.
		foreach(GameObject o in allPage){
			o.SetActive(false);
		}
		// Plays between the hide and the show; for a "start" click this is the first of the two
		// click sounds.
		soundManager.instance.playOnclickSound ();
		// If showPage is empty, every page in allPage stays hidden after the click.
		foreach(GameObject o in showPage){
			o.SetActive(true);
		}
	}	
}
