// Stand-in for 2D Toolkit's text mesh: it holds the text to show; there is no mesh to rebuild.
using UnityEngine;

public class tk2dTextMesh : MonoBehaviour {

	public string text;

	public void Commit () {
	}
}
