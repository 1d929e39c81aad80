/*
 * Derives the level name by trimming LevelButton letters from both ends of the object name, e.g.
 * LevelButton12 gives 12.
 */
using UnityEngine;

public partial class LevelButton : MonoBehaviour {
	void Awake()
	{
		nameLevel =  gameObject.name.Trim(new char[]{'L','e','v','e','l','B','u','t','t','o','n'});
	}
}
