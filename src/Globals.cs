using UnityEngine;

/// <summary>
/// Static game state shared by every scene: the run, the level being played and the advert count.
/// </summary>
public class Globals : MonoBehaviour {

	public static int adcounter;
	public static int adsrunning;
	public static int bestscore;
	public static int devilspaperchoice;
	public static int Jumping;
	public static int keycode;
	public static int levelpassed;
	public static int lives;
	public static int logodone;
	public static int movecarleft;
	public static int movecarright;
	public static int movecarup;
	public static int playerspaperchoice;
	public static int practicelevel;
	public static int practicemode;
	public static int previouslevelnumber;
	public static int progresscounter;
	public static int speed;
	public static int targethit;
	public static int totalscore;

}
