/*
 * Shows the run's final score and its title, and in normal play keeps a personal best in
 * PlayerPrefs under "PersonalBest". Start spawns a popup prefab, then either loads the stored best
 * or writes practice labels into the two best-ever fields. Update redraws every frame. It saves
 * any higher score and sets the final title. Outside practice, it re-reads the stored best and
 * shows it with its title. Each text change is followed by Commit to apply it.
 */
using UnityEngine;

public class Results : MonoBehaviour {
	/// <summary>
	/// Update writes all four labels; Start only writes the two best-ever labels, and only in
	/// practice mode.
	/// </summary>
	public tk2dTextMesh finalrankinggui;
	public tk2dTextMesh finalscoregui;
	public tk2dTextMesh besteverscoregui;
	public tk2dTextMesh besteverRankgui;

	void Start () {
		Instantiate(Resources.Load("Sprites/Rate/RateMePopUp",typeof(GameObject)));

		if (Globals.practicemode == 0) {
						// A missing key reads as 0, so on a first run any positive score counts as
						// a new best.
						Globals.bestscore = PlayerPrefs.GetInt ("PersonalBest");
				}
		if (Globals.practicemode == 1) {
						besteverRankgui.text = "Just a Practice";
						besteverRankgui.Commit ();
						besteverscoregui.text = "Just a Practice";
						besteverscoregui.Commit ();
				}






	}
	
	// Update is called once per frame
	void Update () {
		// Example: with a stored best of 1200 and a score of 2000, the first frame saves and shows
		// 2000. Because bestscore is re-read below, later frames skip this branch.
		if (Globals.practicemode == 0 && Globals.totalscore > Globals.bestscore) {
						PlayerPrefs.SetInt ("PersonalBest", Globals.totalscore);
						besteverscoregui.text = Globals.totalscore.ToString ();
						besteverscoregui.Commit ();
				}


		finalscoregui.text = (Globals.totalscore).ToString();
			finalscoregui.Commit();


		// Each band starts at its lower bound, so a score of exactly 500 is Batman.
		if (Globals.totalscore < 500) {
						finalrankinggui.text = "Robin";
						finalrankinggui.Commit ();
				}
				// The bands do not overlap, so exactly one title is written each frame; a score of
				// 2000 falls in 1800 to 2299 and gets Bat Fink.
				if (Globals.totalscore >= 500 && Globals.totalscore < 1000) {
						finalrankinggui.text = "Batman";
						finalrankinggui.Commit ();
				}
				if (Globals.totalscore >= 1000 && Globals.totalscore < 1800) {
						finalrankinggui.text = "Danger Mouse";
						finalrankinggui.Commit ();
				}
				if (Globals.totalscore >= 1800 && Globals.totalscore < 2300) {
						finalrankinggui.text = "Bat Fink";
						finalrankinggui.Commit ();
				}
				if (Globals.totalscore >= 2300 && Globals.totalscore < 3000) {
						finalrankinggui.text = "Iron Man";
						finalrankinggui.Commit ();
				}
		
				if (Globals.totalscore >= 3000 && Globals.totalscore < 3800) {
						finalrankinggui.text = "Spiderman";
						finalrankinggui.Commit ();
				}
				if (Globals.totalscore >= 3800 && Globals.totalscore < 4500) {
						finalrankinggui.text = "Superman";
						finalrankinggui.Commit ();
				}
		    	if (Globals.totalscore >= 4500) {
						finalrankinggui.text = "The American Hero";
						finalrankinggui.Commit ();
				}
		// Practice runs keep the "Just a Practice" labels that Start set.
		if (Globals.practicemode == 1) {
			return;
		}
		// When not above the best, the stored best is shown instead.
		if (Globals.totalscore <= Globals.bestscore) {
			besteverscoregui.text = Globals.bestscore.ToString();
			besteverscoregui.Commit();
		}
		
		// This is re-read after any save above, so a best written this frame gets its title at
		// once.
		Globals.bestscore = PlayerPrefs.GetInt("PersonalBest");
		
		// These are the same band edges as the final title, applied to the stored best instead.
		if (Globals.bestscore < 500) {
						besteverRankgui.text = "Robin";
						besteverRankgui.Commit ();
				}
				if (Globals.bestscore >= 500 && Globals.bestscore < 1000) {
						besteverRankgui.text = "Batman";
						besteverRankgui.Commit ();
				}
				if (Globals.bestscore >= 1000 && Globals.bestscore < 1800) {
						besteverRankgui.text = "Danger Mouse";
						besteverRankgui.Commit ();
				}
				if (Globals.bestscore >= 1800 && Globals.bestscore < 2300) {
						besteverRankgui.text = "Bat Fink";
						besteverRankgui.Commit ();
				}
				if (Globals.bestscore >= 2300 && Globals.bestscore < 3000) {
						besteverRankgui.text = "Iron Man";
						besteverRankgui.Commit ();
				}
		
				if (Globals.bestscore >= 3000 && Globals.bestscore < 3800) {
						besteverRankgui.text = "Spiderman";
						besteverRankgui.Commit ();
				}
				if (Globals.bestscore >= 3800 && Globals.bestscore < 4500) {
						besteverRankgui.text = "Superman";
						besteverRankgui.Commit ();
				}
		if (Globals.bestscore >= 4500) {
						besteverRankgui.text = "The American Hero";
						besteverRankgui.Commit ();
				}

				





		}
}
