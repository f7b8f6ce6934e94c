/*
 * Builds a level-select map screen from progress read from GameManager.Instance. Start first
 * rewrites the saved level states: every level below the current one becomes 2, as long as the
 * current level is at most 41, and the current level becomes 1. It then runs the mode setup and
 * calls the forty levelNUpdate methods in ascending order. Each of those reads one level's state
 * and star count and turns on that level's nowLevels, guoguanLevels, xianlus and star objects.
 * Levels fall into five groups of eight, each with its own xianlus array. Every frame, Update
 * shows only the map page for getNowMapNumber() and toggles youbian and zuobian at the ends of the
 * map range.
 */
using UnityEngine;

public class showNowMap : MonoBehaviour { 

	/// <summary>
	/// Map pages indexed by map number minus one; Update turns on exactly the entry whose index
	/// plus one equals getNowMapNumber() and turns every other entry off.
	/// </summary>
	public GameObject[] maps;
	/// <summary>
	/// Toggled in step with maps using the same index, so it must have at least as many entries as
	/// maps or Update throws on the first missing index.
	/// </summary>
	public GameObject[] mapBiaoZhi;
	/// <summary>
	/// Turned off while the current map number is 1 or lower; unlike youbian it is null-checked, so
	/// it may be left unassigned.
	/// </summary>
	public GameObject zuobian; 
	/// <summary>
	/// Turned off once the current map number reaches getMapCounter(); it is used without a null
	/// check, so it must be assigned.
	/// </summary>
	public GameObject youbian;
	/// <summary>
	/// One object per level at index level minus one, so it needs 40 entries; state 1 turns an
	/// entry on and state 2 turns it off.
	/// </summary>
	public GameObject[] nowLevels;
	/// <summary>
	/// One object per level at index level minus one, turned on when that level's state is 2;
	/// nothing in the shown code turns these off again.
	/// </summary>
	public GameObject[] guoguanLevels;
	public GameObject tiaozhanmoshi;
	public GameObject putongmoshi;
	/// <summary>
	/// Each xianlus array serves eight consecutive levels (xianlus1 for 1 to 8, up to xianlus5 for
	/// 33 to 40); index (level-1) mod 8 is used for state 1, and index 8 is shown when the group's
	/// last level has state 2, so every array needs at least nine entries.
	/// </summary>
	public GameObject[] xianlus1;
	public GameObject[] xianlus2;
	public GameObject[] xianlus3;
	public GameObject[] xianlus4;
	public GameObject[] xianlus5;
	/// <summary>
	/// Each levelNStars array needs at least three entries; a star count of k turns on entries 0
	/// through k-1 and never turns any off, so objects must start inactive in the scene.
	/// </summary>
	public GameObject[] level1Stars;
	public GameObject[] level2Stars;
	public GameObject[] level3Stars;
	public GameObject[] level4Stars;
	public GameObject[] level5Stars;
	public GameObject[] level6Stars;
	public GameObject[] level7Stars;
	public GameObject[] level8Stars;
	public GameObject[] level9Stars;
	public GameObject[] level10Stars;
	public GameObject[] level11Stars;
	public GameObject[] level12Stars;
	public GameObject[] level13Stars;
	public GameObject[] level14Stars;
	public GameObject[] level15Stars;
	public GameObject[] level16Stars;
	public GameObject[] level17Stars;
	public GameObject[] level18Stars;
	public GameObject[] level19Stars;
	public GameObject[] level20Stars;
	public GameObject[] level21Stars;
	public GameObject[] level22Stars;
	public GameObject[] level23Stars;
	public GameObject[] level24Stars;
	public GameObject[] level25Stars;
	public GameObject[] level26Stars;
	public GameObject[] level27Stars;
	public GameObject[] level28Stars;
	public GameObject[] level29Stars;
	public GameObject[] level30Stars;
	public GameObject[] level31Stars;
	public GameObject[] level32Stars;
	public GameObject[] level33Stars;
	public GameObject[] level34Stars;
	public GameObject[] level35Stars;
	public GameObject[] level36Stars;
	public GameObject[] level37Stars;
	public GameObject[] level38Stars;
	public GameObject[] level39Stars;
	public GameObject[] level40Stars;	 
	/// <summary>
	/// Its OnClick is run from moShiSetup when getIsTiaoZhan() is true.
	/// </summary>
	public tiaoZhanMoShi tiaoZhanMoShi;
	/// <summary>
	/// Its OnClick is run from moShiSetup when the current level is below 9 or getIsTiaoZhan() is
	/// false.
	/// </summary>
	public maoxianMoshiSetup maoxianMoshiSetup;

	// Use this for initialization
	void Start () {
		// This must run before the level updates, because it writes the states that they read back
		// from GameManager.
		setupLevel ();
		// The ascending call order matters: within a group, a state-1 level clears the group's
		// xianlus array before it lights its own entry, so the last such call in the group decides
		// which entry stays on.
		level1Update();
		level2Update();
		level3Update();
		level4Update();
		level5Update();
		level6Update();
		level7Update();
		level8Update();
		level9Update();
		level10Update();
		level11Update();
		level12Update();
		level13Update();
		level14Update();
		level15Update();
		level16Update();
		level17Update();
		level18Update();
		level19Update();
		level20Update();
		level21Update();	
		level22Update();
		level23Update();
		level24Update();
		level25Update();
		level26Update();
		level27Update();
		level28Update();
		level29Update();
		level30Update();
		level31Update();
		level32Update();
		level33Update();
		level34Update();
		level35Update();
		level36Update();
		level37Update();
		level38Update();
		level39Update();
		level40Update();
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, so the visible page follows any change to the map number without extra
		// calls; with an out-of-range map number every page and mapBiaoZhi entry ends up off.
		for( int i = 1;i <= maps.Length ; i++)
		{
			// The map number is 1-based while the arrays are 0-based; for example, map number 2
			// activates maps[1] and mapBiaoZhi[1].
			if(GameManager.Instance.getNowMapNumber() == i )
			{
				maps[i-1].SetActive(true);
				mapBiaoZhi[i-1].SetActive(true);
			}
			else
			{
				maps[i-1].SetActive(false);
				mapBiaoZhi[i-1].SetActive(false);
			}
		}
		// Hides youbian when the current map is already the last counted one; with getMapCounter()
		// of 3, map 3 gives 4 > 3 and hides it, while map 2 gives 3, which is not greater, so
		// youbian stays shown.
		if( (GameManager.Instance.getNowMapNumber() + 1 ) > GameManager.Instance.getMapCounter() )
		{
			youbian.SetActive(false);
		}
		else
		{
			youbian.SetActive(true);				
		}
		// Hides zuobian on map 1 or lower, since 1 - 1 = 0 is below 1; the null check on both
		// branches lets the scene omit this object.
		if(((GameManager.Instance.getNowMapNumber() - 1 )< 1) && zuobian != null)
		{
			zuobian.SetActive(false);
		}
		else if(zuobian != null)
		{
			zuobian.SetActive(true);
		}		
	}
	
	/// <summary>
	/// Normalises the stored level states from the current level number, then applies the mode
	/// setup; the writes land in GameManager before Start reads the states back.
	/// </summary>
	private void setupLevel (){
		int levelTemp = GameManager.Instance.getNowLevel();
		// Both calls receive the same number and touch disjoint levels, the ones below it and the
		// one equal to it, so their order does not change the result; levels above it keep
		// whatever state GameManager already holds.
		setLevelStateTo2(levelTemp);
		setLevelStateTo1(levelTemp);
		moShiSetup ();
	}

	/// <summary>
	/// Chooses which mode's OnClick runs from the current level and the getIsTiaoZhan() flag; the
	/// two checks are independent, so one, or in one case both, handlers run.
	/// </summary>
	void moShiSetup ()
	{
		// Runs for every non-tiaoZhan session and also for tiaoZhan sessions below level 9; for
		// example, level 5 with tiaoZhan on passes here and then also passes the next check.
		if (GameManager.Instance.getNowLevel () < 9 || !GameManager.Instance.getIsTiaoZhan ()) {
				maoxianMoshiSetup.OnClick ();
		}
		

		// With tiaoZhan on, this always runs after the block above; at level 5 both handlers fire
		// in that order, while at level 9 or above only this one does.
		if (GameManager.Instance.getIsTiaoZhan ()) {
				tiaoZhanMoShi.OnClick ();
		}
	}

	/// <summary>
	/// Level 1 sets the pattern every levelNUpdate follows: switch on the level's state, with 0
	/// leaving everything untouched. Any state value other than 0, 1 or 2 falls through the switch
	/// and also does nothing.
	/// </summary>
	private void level1Update(){
		switch(GameManager.Instance.getLevel1State()){
		case 0: 
			break;
		// State 1 marks this as the current level; it clears all of xianlus1 so that only entry 0,
		// for level 1, remains lit in this group.
		case 1: 
			nowLevels[0].SetActive(true);
			closeAllXianlu1();
			xianlus1[0].SetActive(true);
			break;
		// State 2 hides the current-level marker and shows the guoguanLevels entry and stars; it
		// leaves xianlus1 as it is.
		case 2:
			nowLevels[0].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel1Star();
			guoguanLevels[0].SetActive(true);//过关
			// The star cases are cumulative: 2 lights entries 0 and 1, 3 lights 0, 1 and 2, and a
			// count of 0 or above 3 lights none.
			switch(levelStar){
				case 1:
					level1Stars[0].SetActive(true);
				break;
				case 2:
					level1Stars[0].SetActive(true);
					level1Stars[1].SetActive(true);
				break;
				case 3:
					level1Stars[0].SetActive(true);
					level1Stars[1].SetActive(true);
					level1Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level2
	private void level2Update(){
		// Same pattern as level 1 with index 1; state 1 clears xianlus1 and lights xianlus1[1],
		// replacing anything level 1 turned on in this group.
		switch(GameManager.Instance.getLevel2State()){
		case 0: 
			break;
		case 1: 
			nowLevels[1].SetActive(true);
			closeAllXianlu1();
			xianlus1[1].SetActive(true);
			break;
		case 2:
			nowLevels[1].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel2Star();
			guoguanLevels[1].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level2Stars[0].SetActive(true);
				break;
				case 2:
					level2Stars[0].SetActive(true);
					level2Stars[1].SetActive(true);
				break;
				case 3:
					level2Stars[0].SetActive(true);
					level2Stars[1].SetActive(true);
					level2Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level3
	private void level3Update(){
		// Level 3 uses index 2 in nowLevels, guoguanLevels and xianlus1, following (3-1) mod 8 =
		// 2.
		switch(GameManager.Instance.getLevel3State()){
		case 0: 
			break;
		case 1: 
			nowLevels[2].SetActive(true);
			closeAllXianlu1();
			xianlus1[2].SetActive(true);
			break;
		case 2:
			nowLevels[2].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel3Star();
			guoguanLevels[2].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level3Stars[0].SetActive(true);
				break;
				case 2:
					level3Stars[0].SetActive(true);
					level3Stars[1].SetActive(true);
				break;
				case 3:
					level3Stars[0].SetActive(true);
					level3Stars[1].SetActive(true);
					level3Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level4
	private void level4Update(){
		// Level 4 uses index 3 throughout; its state-1 branch clears xianlus1 again, so only
		// xianlus1[3] remains lit from this group.
		switch(GameManager.Instance.getLevel4State()){
		case 0: 
			break;
		case 1: 
			nowLevels[3].SetActive(true);
			closeAllXianlu1();
			xianlus1[3].SetActive(true);
			break;
		case 2:
			nowLevels[3].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel4Star();
			guoguanLevels[3].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level4Stars[0].SetActive(true);
				break;
				case 2:
					level4Stars[0].SetActive(true);
					level4Stars[1].SetActive(true);
				break;
				case 3:
					level4Stars[0].SetActive(true);
					level4Stars[1].SetActive(true);
					level4Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}////////////////level5
	/// <summary>
	/// Level 5 uses index 4; entries from earlier levels in xianlus1 are cleared only by its
	/// state-1 branch, not by state 2.
	/// </summary>
	private void level5Update(){
		switch(GameManager.Instance.getLevel5State()){
		case 0: 
			break;
		case 1: 
			nowLevels[4].SetActive(true);
			closeAllXianlu1();
			xianlus1[4].SetActive(true);
			break;
		case 2:
			nowLevels[4].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel5Star();
			guoguanLevels[4].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level5Stars[0].SetActive(true);
				break;
				case 2:
					level5Stars[0].SetActive(true);
					level5Stars[1].SetActive(true);
				break;
				case 3:
					level5Stars[0].SetActive(true);
					level5Stars[1].SetActive(true);
					level5Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level6
	private void level6Update(){
		// Level 6 uses index 5 in all three arrays.
		switch(GameManager.Instance.getLevel6State()){
		case 0: 
			break;
		case 1: 
			nowLevels[5].SetActive(true);
			closeAllXianlu1();
			xianlus1[5].SetActive(true);
			break;
		case 2:
			nowLevels[5].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel6Star();
			guoguanLevels[5].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level6Stars[0].SetActive(true);
				break;
				case 2:
					level6Stars[0].SetActive(true);
					level6Stars[1].SetActive(true);
				break;
				case 3:
					level6Stars[0].SetActive(true);
					level6Stars[1].SetActive(true);
					level6Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level7
	private void level7Update(){
		// Level 7 uses index 6; a later state-1 or state-2 call for level 8 clears what this
		// lights.
		switch(GameManager.Instance.getLevel7State()){
		case 0: 
			break;
		case 1: 
			nowLevels[6].SetActive(true);
			closeAllXianlu1();
			xianlus1[6].SetActive(true);
			break;
		case 2:
			nowLevels[6].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel7Star();
			guoguanLevels[6].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level7Stars[0].SetActive(true);
				break;
				case 2:
					level7Stars[0].SetActive(true);
					level7Stars[1].SetActive(true);
				break;
				case 3:
					level7Stars[0].SetActive(true);
					level7Stars[1].SetActive(true);
					level7Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level8
	private void level8Update(){
		// Level 8 is the last of the first group and the only level there whose state-2 branch
		// also touches xianlus1.
		switch(GameManager.Instance.getLevel8State()){
		case 0: 
			break;
		case 1: 
			nowLevels[7].SetActive(true);
			closeAllXianlu1();
			xianlus1[7].SetActive(true);
			break;
		case 2:
			// When level 8 is passed, the whole of xianlus1 is cleared and the extra ninth entry,
			// index 8, is shown in place of any per-level entry.
			closeAllXianlu1();
			xianlus1[8].SetActive(true);
			nowLevels[7].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel8Star();
			guoguanLevels[7].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level8Stars[0].SetActive(true);
				break;
				case 2:
					level8Stars[0].SetActive(true);
					level8Stars[1].SetActive(true);
				break;
				case 3:
					level8Stars[0].SetActive(true);
					level8Stars[1].SetActive(true);
					level8Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level9
	private void level9Update(){
		// Level 9 starts the second group: index 8 in nowLevels and guoguanLevels, but index 0 in
		// xianlus2, because (9-1) mod 8 = 0.
		switch(GameManager.Instance.getLevel9State()){
		case 0: 
			break;
		case 1: 
			nowLevels[8].SetActive(true);
			closeAllXianlu2();
			xianlus2[0].SetActive(true);
			break;
		case 2:
			nowLevels[8].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel9Star();
			guoguanLevels[8].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level9Stars[0].SetActive(true);
				break;
				case 2:
					level9Stars[0].SetActive(true);
					level9Stars[1].SetActive(true);
				break;
				case 3:
					level9Stars[0].SetActive(true);
					level9Stars[1].SetActive(true);
					level9Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level10
	private void level10Update(){
		// Level 10 maps to xianlus2[1]; its state-1 branch clears the rest of xianlus2 first.
		switch(GameManager.Instance.getLevel10State()){
		case 0: 
			break;
		case 1: 
			nowLevels[9].SetActive(true);
			closeAllXianlu2();
			xianlus2[1].SetActive(true);
			break;
		case 2:
			nowLevels[9].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel10Star();
			guoguanLevels[9].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level10Stars[0].SetActive(true);
				break;
				case 2:
					level10Stars[0].SetActive(true);
					level10Stars[1].SetActive(true);
				break;
				case 3:
					level10Stars[0].SetActive(true);
					level10Stars[1].SetActive(true);
					level10Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level11
	private void level11Update(){
		// Level 11 uses index 10 for nowLevels and guoguanLevels and xianlus2[2].
		switch(GameManager.Instance.getLevel11State()){
		case 0: 
			break;
		case 1: 
			nowLevels[10].SetActive(true);
			closeAllXianlu2();
			xianlus2[2].SetActive(true);
			break;
		case 2:
			nowLevels[10].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel11Star();
			guoguanLevels[10].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level11Stars[0].SetActive(true);
				break;
				case 2:
					level11Stars[0].SetActive(true);
					level11Stars[1].SetActive(true);
				break;
				case 3:
					level11Stars[0].SetActive(true);
					level11Stars[1].SetActive(true);
					level11Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level12
	private void level12Update(){
		// Level 12 uses index 11 and xianlus2[3].
		switch(GameManager.Instance.getLevel12State()){
		case 0: 
			break;
		case 1: 
			nowLevels[11].SetActive(true);
			closeAllXianlu2();
			xianlus2[3].SetActive(true);
			break;
		case 2:
			nowLevels[11].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel12Star();
			guoguanLevels[11].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level12Stars[0].SetActive(true);
				break;
				case 2:
					level12Stars[0].SetActive(true);
					level12Stars[1].SetActive(true);
				break;
				case 3:
					level12Stars[0].SetActive(true);
					level12Stars[1].SetActive(true);
					level12Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level13
	private void level13Update(){
		// Level 13 uses index 12 and xianlus2[4].
		switch(GameManager.Instance.getLevel13State()){
		case 0: 
			break;
		case 1: 
			nowLevels[12].SetActive(true);
			closeAllXianlu2();
			xianlus2[4].SetActive(true);
			break;
		case 2:
			nowLevels[12].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel13Star();
			guoguanLevels[12].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level13Stars[0].SetActive(true);
				break;
				case 2:
					level13Stars[0].SetActive(true);
					level13Stars[1].SetActive(true);
				break;
				case 3:
					level13Stars[0].SetActive(true);
					level13Stars[1].SetActive(true);
					level13Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level14
	private void level14Update(){
		// Level 14 uses index 13 and xianlus2[5].
		switch(GameManager.Instance.getLevel14State()){
		case 0: 
			break;
		case 1: 
			nowLevels[13].SetActive(true);
			closeAllXianlu2();
			xianlus2[5].SetActive(true);
			break;
		case 2:
			nowLevels[13].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel14Star();
			guoguanLevels[13].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level14Stars[0].SetActive(true);
				break;
				case 2:
					level14Stars[0].SetActive(true);
					level14Stars[1].SetActive(true);
				break;
				case 3:
					level14Stars[0].SetActive(true);
					level14Stars[1].SetActive(true);
					level14Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level15
	private void level15Update(){
		// Level 15 uses index 14 and xianlus2[6].
		switch(GameManager.Instance.getLevel15State()){
		case 0: 
			break;
		case 1: 
			nowLevels[14].SetActive(true);
			closeAllXianlu2();
			xianlus2[6].SetActive(true);
			break;
		case 2:
			nowLevels[14].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel15Star();
			guoguanLevels[14].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level15Stars[0].SetActive(true);
				break;
				case 2:
					level15Stars[0].SetActive(true);
					level15Stars[1].SetActive(true);
				break;
				case 3:
					level15Stars[0].SetActive(true);
					level15Stars[1].SetActive(true);
					level15Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level16
	private void level16Update(){
		// Level 16 closes the second group with xianlus2[7] for state 1 and, like level 8, a full
		// clear plus xianlus2[8] for state 2.
		switch(GameManager.Instance.getLevel16State()){
		case 0: 
			break;
		case 1: 
			nowLevels[15].SetActive(true);
			closeAllXianlu2();
			xianlus2[7].SetActive(true);
			break;
		case 2:
			// Clearing first means a passed level 16 leaves only xianlus2[8] lit in this group,
			// whatever levels 9 to 15 enabled.
			closeAllXianlu2();
			xianlus2[8].SetActive(true);
			nowLevels[15].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel16Star();
			guoguanLevels[15].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level16Stars[0].SetActive(true);
				break;
				case 2:
					level16Stars[0].SetActive(true);
					level16Stars[1].SetActive(true);
				break;
				case 3:
					level16Stars[0].SetActive(true);
					level16Stars[1].SetActive(true);
					level16Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level17
	private void level17Update(){
		// Level 17 starts the third group: index 16 in nowLevels and guoguanLevels, and
		// xianlus3[0] with xianlus3 cleared first.
		switch(GameManager.Instance.getLevel17State()){
		case 0: 
			break;
		case 1: 
			nowLevels[16].SetActive(true);
			closeAllXianlu3();
			xianlus3[0].SetActive(true);
			break;
		case 2:
			nowLevels[16].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel17Star();
			guoguanLevels[16].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level17Stars[0].SetActive(true);
				break;
				case 2:
					level17Stars[0].SetActive(true);
					level17Stars[1].SetActive(true);
				break;
				case 3:
					level17Stars[0].SetActive(true);
					level17Stars[1].SetActive(true);
					level17Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level18
	private void level18Update(){
		// Level 18 uses index 17 and xianlus3[1].
		switch(GameManager.Instance.getLevel18State()){
		case 0: 
			break;
		case 1: 
			nowLevels[17].SetActive(true);
			closeAllXianlu3();
			xianlus3[1].SetActive(true);
			break;
		case 2:
			nowLevels[17].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel18Star();
			guoguanLevels[17].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level18Stars[0].SetActive(true);
				break;
				case 2:
					level18Stars[0].SetActive(true);
					level18Stars[1].SetActive(true);
				break;
				case 3:
					level18Stars[0].SetActive(true);
					level18Stars[1].SetActive(true);
					level18Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level19
	private void level19Update(){
		// Level 19 uses index 18 and xianlus3[2].
		switch(GameManager.Instance.getLevel19State()){
		case 0: 
			break;
		case 1: 
			nowLevels[18].SetActive(true);
			closeAllXianlu3();
			xianlus3[2].SetActive(true);
			break;
		case 2:
			nowLevels[18].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel19Star();
			guoguanLevels[18].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level19Stars[0].SetActive(true);
				break;
				case 2:
					level19Stars[0].SetActive(true);
					level19Stars[1].SetActive(true);
				break;
				case 3:
					level19Stars[0].SetActive(true);
					level19Stars[1].SetActive(true);
					level19Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level20
	private void level20Update(){
		// Level 20 uses index 19 and xianlus3[3].
		switch(GameManager.Instance.getLevel20State()){
		case 0: 
			break;
		case 1: 
			nowLevels[19].SetActive(true);
			closeAllXianlu3();
			xianlus3[3].SetActive(true);
			break;
		case 2:
			nowLevels[19].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel20Star();
			guoguanLevels[19].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level20Stars[0].SetActive(true);
				break;
				case 2:
					level20Stars[0].SetActive(true);
					level20Stars[1].SetActive(true);
				break;
				case 3:
					level20Stars[0].SetActive(true);
					level20Stars[1].SetActive(true);
					level20Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level21
	private void level21Update(){
		// Level 21 uses index 20 and xianlus3[4].
		switch(GameManager.Instance.getLevel21State()){
		case 0: 
			break;
		case 1: 
			nowLevels[20].SetActive(true);
			closeAllXianlu3();
			xianlus3[4].SetActive(true);
			break;
		case 2:
			nowLevels[20].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel21Star();
			guoguanLevels[20].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level21Stars[0].SetActive(true);
				break;
				case 2:
					level21Stars[0].SetActive(true);
					level21Stars[1].SetActive(true);
				break;
				case 3:
					level21Stars[0].SetActive(true);
					level21Stars[1].SetActive(true);
					level21Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level22
	private void level22Update(){
		// Level 22 uses index 21 and xianlus3[5].
		switch(GameManager.Instance.getLevel22State()){
		case 0: 
			break;
		case 1: 
			nowLevels[21].SetActive(true);
			closeAllXianlu3();
			xianlus3[5].SetActive(true);
			break;
		case 2:
			nowLevels[21].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel22Star();
			guoguanLevels[21].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level22Stars[0].SetActive(true);
				break;
				case 2:
					level22Stars[0].SetActive(true);
					level22Stars[1].SetActive(true);
				break;
				case 3:
					level22Stars[0].SetActive(true);
					level22Stars[1].SetActive(true);
					level22Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level23
	private void level23Update(){
		// Level 23 uses index 22 and xianlus3[6].
		switch(GameManager.Instance.getLevel23State()){
		case 0: 
			break;
		case 1: 
			nowLevels[22].SetActive(true);
			closeAllXianlu3();
			xianlus3[6].SetActive(true);
			break;
		case 2:
			nowLevels[22].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel23Star();
			guoguanLevels[22].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level23Stars[0].SetActive(true);
				break;
				case 2:
					level23Stars[0].SetActive(true);
					level23Stars[1].SetActive(true);
				break;
				case 3:
					level23Stars[0].SetActive(true);
					level23Stars[1].SetActive(true);
					level23Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level24
	private void level24Update(){
		// Level 24 closes the third group with index 23 and xianlus3[7] for state 1.
		switch(GameManager.Instance.getLevel24State()){
		case 0: 
			break;
		case 1: 
			nowLevels[23].SetActive(true);
			closeAllXianlu3();
			xianlus3[7].SetActive(true);
			break;
		case 2:
			// This state-2 branch shows xianlus3[8] without clearing xianlus3 first, so any entry
			// an earlier level in the group turned on stays on alongside it.
			xianlus3[8].SetActive(true);
			nowLevels[23].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel24Star();
			guoguanLevels[23].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level24Stars[0].SetActive(true);
				break;
				case 2:
					level24Stars[0].SetActive(true);
					level24Stars[1].SetActive(true);
				break;
				case 3:
					level24Stars[0].SetActive(true);
					level24Stars[1].SetActive(true);
					level24Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level25
	private void level25Update(){
		// Level 25 starts the fourth group: index 24 and xianlus4[0]; for example, (25-1) / 8 = 3
		// selects the fourth array and (25-1) mod 8 = 0 selects the entry.
		switch(GameManager.Instance.getLevel25State()){
		case 0: 
			break;
		case 1: 
			nowLevels[24].SetActive(true);
			closeAllXianlu4();
			xianlus4[0].SetActive(true);
			break;
		case 2:
			nowLevels[24].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel25Star();
			guoguanLevels[24].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level25Stars[0].SetActive(true);
				break;
				case 2:
					level25Stars[0].SetActive(true);
					level25Stars[1].SetActive(true);
				break;
				case 3:
					level25Stars[0].SetActive(true);
					level25Stars[1].SetActive(true);
					level25Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level26
	private void level26Update(){
		// Level 26 uses index 25 and xianlus4[1].
		switch(GameManager.Instance.getLevel26State()){
		case 0: 
			break;
		case 1: 
			nowLevels[25].SetActive(true);
			closeAllXianlu4();
			xianlus4[1].SetActive(true);
			break;
		case 2:
			nowLevels[25].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel26Star();
			guoguanLevels[25].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level26Stars[0].SetActive(true);
				break;
				case 2:
					level26Stars[0].SetActive(true);
					level26Stars[1].SetActive(true);
				break;
				case 3:
					level26Stars[0].SetActive(true);
					level26Stars[1].SetActive(true);
					level26Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level27
	private void level27Update(){
		// Level 27 uses index 26 and xianlus4[2], since (27-1) mod 8 = 2.
		switch(GameManager.Instance.getLevel27State()){
		case 0: 
			break;
		case 1: 
			nowLevels[26].SetActive(true);
			closeAllXianlu4();
			xianlus4[2].SetActive(true);
			break;
		case 2:
			nowLevels[26].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel27Star();
			guoguanLevels[26].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level27Stars[0].SetActive(true);
				break;
				case 2:
					level27Stars[0].SetActive(true);
					level27Stars[1].SetActive(true);
				break;
				case 3:
					level27Stars[0].SetActive(true);
					level27Stars[1].SetActive(true);
					level27Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level28
	private void level28Update(){
		// Level 28 uses index 27 and xianlus4[3].
		switch(GameManager.Instance.getLevel28State()){
		case 0: 
			break;
		case 1: 
			nowLevels[27].SetActive(true);
			closeAllXianlu4();
			xianlus4[3].SetActive(true);
			break;
		case 2:
			nowLevels[27].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel28Star();
			guoguanLevels[27].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level28Stars[0].SetActive(true);
				break;
				case 2:
					level28Stars[0].SetActive(true);
					level28Stars[1].SetActive(true);
				break;
				case 3:
					level28Stars[0].SetActive(true);
					level28Stars[1].SetActive(true);
					level28Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level29
	private void level29Update(){
		// Level 29 uses index 28 and xianlus4[4].
		switch(GameManager.Instance.getLevel29State()){
		case 0: 
			break;
		case 1: 
			nowLevels[28].SetActive(true);
			closeAllXianlu4();
			xianlus4[4].SetActive(true);
			break;
		case 2:
			nowLevels[28].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel29Star();
			guoguanLevels[28].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level29Stars[0].SetActive(true);
				break;
				case 2:
					level29Stars[0].SetActive(true);
					level29Stars[1].SetActive(true);
				break;
				case 3:
					level29Stars[0].SetActive(true);
					level29Stars[1].SetActive(true);
					level29Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level30
	private void level30Update(){
		// Level 30 uses index 29 and xianlus4[5].
		switch(GameManager.Instance.getLevel30State()){
		case 0: 
			break;
		case 1: 
			nowLevels[29].SetActive(true);
			closeAllXianlu4();
			xianlus4[5].SetActive(true);
			break;
		case 2:
			nowLevels[29].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel30Star();
			guoguanLevels[29].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level30Stars[0].SetActive(true);
				break;
				case 2:
					level30Stars[0].SetActive(true);
					level30Stars[1].SetActive(true);
				break;
				case 3:
					level30Stars[0].SetActive(true);
					level30Stars[1].SetActive(true);
					level30Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level31
	private void level31Update(){
		// Level 31 uses index 30 and xianlus4[6].
		switch(GameManager.Instance.getLevel31State()){
		case 0: 
			break;
		case 1: 
			nowLevels[30].SetActive(true);
			closeAllXianlu4();
			xianlus4[6].SetActive(true);
			break;
		case 2:
			nowLevels[30].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel31Star();
			guoguanLevels[30].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level31Stars[0].SetActive(true);
				break;
				case 2:
					level31Stars[0].SetActive(true);
					level31Stars[1].SetActive(true);
				break;
				case 3:
					level31Stars[0].SetActive(true);
					level31Stars[1].SetActive(true);
					level31Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level32
	private void level32Update(){
		// Level 32 closes the fourth group with index 31 and xianlus4[7] for state 1.
		switch(GameManager.Instance.getLevel32State()){
		case 0: 
			break;
		case 1: 
			nowLevels[31].SetActive(true);
			closeAllXianlu4();
			xianlus4[7].SetActive(true);
			break;
		case 2:
			// As with level 24, xianlus4[8] is shown here without first clearing the other
			// xianlus4 entries.
			xianlus4[8].SetActive(true);
			nowLevels[31].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel32Star();
			guoguanLevels[31].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level32Stars[0].SetActive(true);
				break;
				case 2:
					level32Stars[0].SetActive(true);
					level32Stars[1].SetActive(true);
				break;
				case 3:
					level32Stars[0].SetActive(true);
					level32Stars[1].SetActive(true);
					level32Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level33
	private void level33Update(){
		// Level 33 starts the fifth group: index 32 and xianlus5[0], with xianlus5 cleared first.
		switch(GameManager.Instance.getLevel33State()){
		case 0: 
			break;
		case 1: 
			nowLevels[32].SetActive(true);
			closeAllXianlu5();
			xianlus5[0].SetActive(true);
			break;
		case 2:
			nowLevels[32].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel33Star();
			guoguanLevels[32].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level33Stars[0].SetActive(true);
				break;
				case 2:
					level33Stars[0].SetActive(true);
					level33Stars[1].SetActive(true);
				break;
				case 3:
					level33Stars[0].SetActive(true);
					level33Stars[1].SetActive(true);
					level33Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level34
	private void level34Update(){
		// Level 34 uses index 33 and xianlus5[1].
		switch(GameManager.Instance.getLevel34State()){
		case 0: 
			break;
		case 1: 
			nowLevels[33].SetActive(true);
			closeAllXianlu5();
			xianlus5[1].SetActive(true);
			break;
		case 2:
			nowLevels[33].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel34Star();
			guoguanLevels[33].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level34Stars[0].SetActive(true);
				break;
				case 2:
					level34Stars[0].SetActive(true);
					level34Stars[1].SetActive(true);
				break;
				case 3:
					level34Stars[0].SetActive(true);
					level34Stars[1].SetActive(true);
					level34Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level35
	private void level35Update(){
		// Level 35 uses index 34 and xianlus5[2].
		switch(GameManager.Instance.getLevel35State()){
		case 0: 
			break;
		case 1: 
			nowLevels[34].SetActive(true);
			closeAllXianlu5();
			xianlus5[2].SetActive(true);
			break;
		case 2:
			nowLevels[34].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel35Star();
			guoguanLevels[34].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level35Stars[0].SetActive(true);
				break;
				case 2:
					level35Stars[0].SetActive(true);
					level35Stars[1].SetActive(true);
				break;
				case 3:
					level35Stars[0].SetActive(true);
					level35Stars[1].SetActive(true);
					level35Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level36
	private void level36Update(){
		// Level 36 uses index 35 and xianlus5[3].
		switch(GameManager.Instance.getLevel36State()){
		case 0: 
			break;
		case 1: 
			nowLevels[35].SetActive(true);
			closeAllXianlu5();
			xianlus5[3].SetActive(true);
			break;
		case 2:
			nowLevels[35].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel36Star();
			guoguanLevels[35].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level36Stars[0].SetActive(true);
				break;
				case 2:
					level36Stars[0].SetActive(true);
					level36Stars[1].SetActive(true);
				break;
				case 3:
					level36Stars[0].SetActive(true);
					level36Stars[1].SetActive(true);
					level36Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level37
	private void level37Update(){
		// Level 37 uses index 36 and xianlus5[4].
		switch(GameManager.Instance.getLevel37State()){
		case 0: 
			break;
		case 1: 
			nowLevels[36].SetActive(true);
			closeAllXianlu5();
			xianlus5[4].SetActive(true);
			break;
		case 2:
			nowLevels[36].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel37Star();
			guoguanLevels[36].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level37Stars[0].SetActive(true);
				break;
				case 2:
					level37Stars[0].SetActive(true);
					level37Stars[1].SetActive(true);
				break;
				case 3:
					level37Stars[0].SetActive(true);
					level37Stars[1].SetActive(true);
					level37Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level38
	private void level38Update(){
		// Level 38 uses index 37 and xianlus5[5].
		switch(GameManager.Instance.getLevel38State()){
		case 0: 
			break;
		case 1: 
			nowLevels[37].SetActive(true);
			closeAllXianlu5();
			xianlus5[5].SetActive(true);
			break;
		case 2:
			nowLevels[37].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel38Star();
			guoguanLevels[37].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level38Stars[0].SetActive(true);
				break;
				case 2:
					level38Stars[0].SetActive(true);
					level38Stars[1].SetActive(true);
				break;
				case 3:
					level38Stars[0].SetActive(true);
					level38Stars[1].SetActive(true);
					level38Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level39
	private void level39Update(){
		// Level 39 uses index 38 and xianlus5[6].
		switch(GameManager.Instance.getLevel39State()){
		case 0: 
			break;
		case 1: 
			nowLevels[38].SetActive(true);
			closeAllXianlu5();
			xianlus5[6].SetActive(true);
			break;
		case 2:
			nowLevels[38].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel39Star();
			guoguanLevels[38].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level39Stars[0].SetActive(true);
				break;
				case 2:
					level39Stars[0].SetActive(true);
					level39Stars[1].SetActive(true);
				break;
				case 3:
					level39Stars[0].SetActive(true);
					level39Stars[1].SetActive(true);
					level39Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	////////////////level40
	private void level40Update(){
		// Level 40 is the final level: index 39 in nowLevels and guoguanLevels, and xianlus5[7]
		// for state 1.
		switch(GameManager.Instance.getLevel40State()){
		case 0: 
			break;
		case 1: 
			nowLevels[39].SetActive(true);
			closeAllXianlu5();
			xianlus5[7].SetActive(true);
			break;
		case 2:
			// Shows xianlus5[8] without clearing the other xianlus5 entries, matching levels 24
			// and 32 rather than 8 and 16.
			xianlus5[8].SetActive(true);
			nowLevels[39].SetActive(false);			
			int levelStar = GameManager.Instance.getLevel40Star();
			guoguanLevels[39].SetActive(true);//过关
			switch(levelStar){
				case 1:
					level40Stars[0].SetActive(true);
				break;
				case 2:
					level40Stars[0].SetActive(true);
					level40Stars[1].SetActive(true);
				break;
				case 3:
					level40Stars[0].SetActive(true);
					level40Stars[1].SetActive(true);
					level40Stars[2].SetActive(true);
				break;
				default:
				break;
			}
			break;
		}
	}
	///////////////////辅助函数
	private void closeAllXianlu1(){
		// Turns off every entry of xianlus1 so a caller can then light exactly one; an empty array
		// makes this a no-op.
		foreach(GameObject go in xianlus1)
		{
			go.SetActive(false);
		}
	}
	/// <summary>
	/// Same clearing step for the second group, used by levels 9 to 16.
	/// </summary>
	private void closeAllXianlu2(){
		foreach(GameObject go in xianlus2)
		{
			go.SetActive(false);
		}
	}
	/// <summary>
	/// Same clearing step for the third group, used only by the state-1 branches of levels 17 to
	/// 24.
	/// </summary>
	private void closeAllXianlu3(){
		foreach(GameObject go in xianlus3)
		{
			go.SetActive(false);
		}
	}
	/// <summary>
	/// Same clearing step for the fourth group, used only by the state-1 branches of levels 25 to
	/// 32.
	/// </summary>
	private void closeAllXianlu4(){
		foreach(GameObject go in xianlus4)
		{
			go.SetActive(false);
		}
	}
	/// <summary>
	/// Same clearing step for the fifth group, used only by the state-1 branches of levels 33 to
	/// 40.
	/// </summary>
	private void closeAllXianlu5(){
		foreach(GameObject go in xianlus5)
		{
			go.SetActive(false);
		}
	}
	/// <summary>
	/// Marks as state 2 every level numbered below levelTemp; it only raises states to 2 and never
	/// writes 0 or 1.
	/// </summary>
	private void setLevelStateTo2(int levelTemp){
		// Levels strictly before the current one count here; for example, levelTemp 10 gives 9, so
		// levels 1 to 9 are set to 2.
		int passedLevel = levelTemp - 1;
		// A current level of 42 or more writes nothing at all, while 41 gives 40 and still marks
		// all forty levels.
		if(passedLevel > 40)
		{
			return;
		}
		// The checks are not exclusive, so each one at or below passedLevel fires; passedLevel 3
		// reaches only the last three checks and sets levels 3, 2 and 1.
		if(passedLevel >= 40)
			GameManager.Instance.setLevel40State(2);
		if(passedLevel >= 39)
			GameManager.Instance.setLevel39State(2);
		if(passedLevel >= 38)
			GameManager.Instance.setLevel38State(2);
		if(passedLevel >= 37)
			GameManager.Instance.setLevel37State(2);
		if(passedLevel >= 36)
			GameManager.Instance.setLevel36State(2);
		if(passedLevel >= 35)
			GameManager.Instance.setLevel35State(2);
		if(passedLevel >= 34)
			GameManager.Instance.setLevel34State(2);
		if(passedLevel >= 33)
			GameManager.Instance.setLevel33State(2);
		if(passedLevel >= 32)
			GameManager.Instance.setLevel32State(2);
		if(passedLevel >= 31)
			GameManager.Instance.setLevel31State(2);
		if(passedLevel >= 30)
			GameManager.Instance.setLevel30State(2);
		if(passedLevel >= 29)
			GameManager.Instance.setLevel29State(2);
		if(passedLevel >= 28)
			GameManager.Instance.setLevel28State(2);
		if(passedLevel >= 27)
			GameManager.Instance.setLevel27State(2);
		if(passedLevel >= 26)
			GameManager.Instance.setLevel26State(2);
		if(passedLevel >= 25)
			GameManager.Instance.setLevel25State(2);
		if(passedLevel >= 24)
			GameManager.Instance.setLevel24State(2);
		if(passedLevel >= 23)
			GameManager.Instance.setLevel23State(2);
		if(passedLevel >= 22)
			GameManager.Instance.setLevel22State(2);
		if(passedLevel >= 21)
			GameManager.Instance.setLevel21State(2);
		if(passedLevel >= 20)
			GameManager.Instance.setLevel20State(2);
		if(passedLevel >= 19)
			GameManager.Instance.setLevel19State(2);
		if(passedLevel >= 18)
			GameManager.Instance.setLevel18State(2);
		if(passedLevel >= 17)
			GameManager.Instance.setLevel17State(2);
		if(passedLevel >= 16)
			GameManager.Instance.setLevel16State(2);
		if(passedLevel >= 15)
			GameManager.Instance.setLevel15State(2);
		if(passedLevel >= 14)
			GameManager.Instance.setLevel14State(2);
		if(passedLevel >= 13)
			GameManager.Instance.setLevel13State(2);
		if(passedLevel >= 12)
			GameManager.Instance.setLevel12State(2);
		if(passedLevel >= 11)
			GameManager.Instance.setLevel11State(2);
		if(passedLevel >= 10)
			GameManager.Instance.setLevel10State(2);
		if(passedLevel >= 9)
			GameManager.Instance.setLevel9State(2);
		if(passedLevel >= 8)
			GameManager.Instance.setLevel8State(2);
		if(passedLevel >= 7)
			GameManager.Instance.setLevel7State(2);
		if(passedLevel >= 6)
			GameManager.Instance.setLevel6State(2);
		if(passedLevel >= 5)
			GameManager.Instance.setLevel5State(2);
		if(passedLevel >= 4)
			GameManager.Instance.setLevel4State(2);
		if(passedLevel >= 3)
			GameManager.Instance.setLevel3State(2);
		if(passedLevel >= 2)
			GameManager.Instance.setLevel2State(2);
		// With levelTemp of 1 or lower, passedLevel is 0 or negative and no check passes, so no
		// state is written.
		if(passedLevel >= 1)
			GameManager.Instance.setLevel1State(2);
	}
	/// <summary>
	/// Sets state 1 only for the level equal to levelTemp; values outside 1 to 40, such as 41,
	/// match no case and write nothing.
	/// </summary>
	private void setLevelStateTo1(int levelTemp){
		// Each case writes one setter and breaks, so at most one level becomes state 1 per call;
		// the other levels keep their states.
		switch(levelTemp){
		case 40:
			GameManager.Instance.setLevel40State(1);
			break;
		case 39:
			GameManager.Instance.setLevel39State(1);
			break;
		case 38:
			GameManager.Instance.setLevel38State(1);
			break;
		case 37:
			GameManager.Instance.setLevel37State(1);
			break;
		case 36:
			GameManager.Instance.setLevel36State(1);
			break;
		case 35:
			GameManager.Instance.setLevel35State(1);
			break;
		case 34:
			GameManager.Instance.setLevel34State(1);
			break;
		case 33:
			GameManager.Instance.setLevel33State(1);
			break;
		case 32:
			GameManager.Instance.setLevel32State(1);
			break;
		case 31:
			GameManager.Instance.setLevel31State(1);
			break;
		case 30:
			GameManager.Instance.setLevel30State(1);
			break;
		case 29:
			GameManager.Instance.setLevel29State(1);
			break;
		case 28:
			GameManager.Instance.setLevel28State(1);
			break;
		case 27:
			GameManager.Instance.setLevel27State(1);
			break;
		case 26:
			GameManager.Instance.setLevel26State(1);
			break;
		case 25:
			GameManager.Instance.setLevel25State(1);
			break;
		case 24:
			GameManager.Instance.setLevel24State(1);
			break;
		case 23:
			GameManager.Instance.setLevel23State(1);
			break;
		case 22:
			GameManager.Instance.setLevel22State(1);
			break;
		case 21:
			GameManager.Instance.setLevel21State(1);
			break;
		case 20:
			GameManager.Instance.setLevel20State(1);
			break;
		case 19:
			GameManager.Instance.setLevel19State(1);
			break;
		case 18:
			GameManager.Instance.setLevel18State(1);
			break;
		case 17:
			GameManager.Instance.setLevel17State(1);
			break;
		case 16:
			GameManager.Instance.setLevel16State(1);
			break;
		case 15:	
			GameManager.Instance.setLevel15State(1);
			break;
		case 14:
			GameManager.Instance.setLevel14State(1);
			break;
		case 13:
			GameManager.Instance.setLevel13State(1);
			break;
		case 12:
			GameManager.Instance.setLevel12State(1);
			break;
		case 11:
			GameManager.Instance.setLevel11State(1);
			break;
		case 10:
			GameManager.Instance.setLevel10State(1);
			break;
		case 9:
			GameManager.Instance.setLevel9State(1);
			break;
		case 8:
			GameManager.Instance.setLevel8State(1);
			break;
		case 7:
			GameManager.Instance.setLevel7State(1);
			break;
		case 6:
			GameManager.Instance.setLevel6State(1);
			break;
		case 5:
			GameManager.Instance.setLevel5State(1);
			break;
		case 4:
			GameManager.Instance.setLevel4State(1);
			break;
		case 3:
			GameManager.Instance.setLevel3State(1);
			break;
		case 2:
			GameManager.Instance.setLevel2State(1);
			break;
		// Level 1 is the lowest case, so a current level of 0 or below leaves every state as
		// GameManager already holds it.
		case 1:
			GameManager.Instance.setLevel1State(1);
			break;
		}
	}
}
