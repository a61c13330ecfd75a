/*
 * Static values that persist across scene loads; music and sound effects start at 1.
 */
using UnityEngine;

public class MusicGlobal : MonoBehaviour {

	public static int musicon=1;
	public static int soundfxon=1;
	public static int MemoryMusicPlaying;
	public static int IamAlive;

}
