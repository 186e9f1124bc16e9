// Stand-in for EZ GUI's PackedSprite: a sprite whose animation index and colour are kept (there is
// no picture here).
using UnityEngine;

public class PackedSprite : MonoBehaviour
{
	public int playingAnim = -1;
	public Color color = new Color(1, 1, 1, 1);

	public void PlayAnim(int index) => playingAnim = index;

	public void SetColor(Color c) => color = c;
}
