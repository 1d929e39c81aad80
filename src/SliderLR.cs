/*
 * Steps a ring of 67 scene objects one slot left or right when an object named LeftSlider or
 * RightSlider is pressed and then released. OnMouseDown plays a click when the saved SoundBoolean
 * setting is 0, darkens the sprite and arms the empty flag. OnMouseUp restores the colour and, if
 * the flag is armed, runs a chain of checks from part1 upward. The chain hides the lowest-numbered
 * active part and shows its neighbour, wrapping between part1 and part67 at both ends. The first
 * move clears the flag, so one release moves at most one part.
 */
using UnityEngine;

[System.Serializable]
public class SliderLR : MonoBehaviour
{
    /// <summary>
    /// part1 to part67 form the ring in numeric order: the left chain moves the shown part from
    /// partN to partN-1, the right chain from partN to partN+1, and both wrap between part1 and
    /// part67. All 67 must be assigned. Each check evaluates activeSelf before empty in its
    /// &amp;&amp;, so every release of a slider reads activeSelf on every part, even after a move
    /// has cleared the flag, and an unassigned one fails when the chain reaches it.
    /// </summary>
    public	GameObject	part1;
    public	GameObject	part2;
    public	GameObject	part3;
    public	GameObject	part4;
    public	GameObject	part5;
    public	GameObject	part6;
    public	GameObject	part7;
    public	GameObject	part8;
    public	GameObject	part9;
    public	GameObject	part10;
    public	GameObject	part11;
    public	GameObject	part12;
    public	GameObject	part13;
    public	GameObject	part14;
    public	GameObject	part15;
    public	GameObject	part16;
    public	GameObject	part17;
    public	GameObject	part18;
    public	GameObject	part19;
    public	GameObject	part20;
    public	GameObject	part21;
    public	GameObject	part22;
    public	GameObject	part23;
    public	GameObject	part24;
    public	GameObject	part25;
    public	GameObject	part26;
    public	GameObject	part27;
    public	GameObject	part28;
    public	GameObject	part29;
    public	GameObject	part30;
    public	GameObject	part31;
    public	GameObject	part32;
    public	GameObject	part33;
    public	GameObject	part34;
    public	GameObject	part35;
    public	GameObject	part36;
    public	GameObject	part37;
    public	GameObject	part38;
    public	GameObject	part39;
    public	GameObject	part40;
    public	GameObject	part41;
    public	GameObject	part42;
    public	GameObject	part43;
    public	GameObject	part44;
    public	GameObject	part45;
    public	GameObject	part46;
    public	GameObject	part47;
    public	GameObject	part48;
    public	GameObject	part49;
    public	GameObject	part50;
    public	GameObject	part51;
    public	GameObject	part52;
    public	GameObject	part53;
    public	GameObject	part54;
    public	GameObject	part55;
    public	GameObject	part56;
    public	GameObject	part57;
    public	GameObject	part58;
    public	GameObject	part59;
    public	GameObject	part60;
    public	GameObject	part61;
    public	GameObject	part62;
    public	GameObject	part63;
    public	GameObject	part64;
    public	GameObject	part65;
    public	GameObject	part66;
    public	GameObject	part67;
    /// <summary>
    /// Set by OnMouseDown and cleared by the first move in OnMouseUp. It starts false, so a release
    /// with no press on this object before it moves nothing. If no part is active, the release
    /// leaves it true, and it stays armed until a later release finds an active part.
    /// </summary>
    bool		empty;
    
    /// <summary>
    /// Unity calls this when the pointer is pressed over this object's collider. It only prepares
    /// the state that OnMouseUp uses and moves no part.
    /// </summary>
    public void OnMouseDown()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so the click plays until
        // SoundButton stores 1. The object needs an AudioSource for this call to work.
        if(PlayerPrefs.GetInt ("SoundBoolean") == 0)
        GetComponent<AudioSource>().Play ();
        // Darkens the sprite to 60 percent grey as pressed feedback; OnMouseUp sets it back to
        // white.
        GetComponent<SpriteRenderer>().color = new Color(0.6f, 0.6f, 0.6f, 1);
        // Arms one move for the next release.
        empty = true;
    }
    
    /// <summary>
    /// Picks the left or right chain by this object's name, so the same component serves both
    /// sliders. An object with any other name only gets its colour back.
    /// </summary>
    public void OnMouseUp ()
    {
        // Restored before the name checks, so the pressed look ends on every release whatever the
        // object is called.
        GetComponent<SpriteRenderer>().color = Color.white;
        
        //The left block system
        if (gameObject.name == "LeftSlider")
        {
            // The checks run from part1 upward and the first active part wins. For example, with
            // part1 and part30 both active, this block hides part1, shows part67 and clears empty,
            // and part30 is left untouched.
            if (part1.activeSelf && empty)
            {
                part1.SetActive (false);
                // Wrap: stepping left from the first slot shows the last one.
                part67.SetActive (true);
                // Clearing empty here stops the part67 check at the end of this chain from seeing
                // the part just shown and moving it on to part66.
                empty = false;
            }
            // These are separate ifs rather than else-ifs, so every later check still runs after a
            // move. The cleared flag is what turns them into no-ops, and this also keeps any other
            // active parts further down from moving in the same release.
            if (part2.activeSelf && empty)
            {
                part2.SetActive (false);
                part1.SetActive (true);
                empty = false;
            }
            if (part3.activeSelf && empty)
            {
                part3.SetActive (false);
                part2.SetActive (true);
                empty = false;
            }
            if (part4.activeSelf && empty)
            {
                part4.SetActive (false);
                part3.SetActive (true);
                empty = false;
            }
            if (part5.activeSelf && empty)
            {
                part5.SetActive (false);
                part4.SetActive (true);
                empty = false;
            }
            if (part6.activeSelf && empty)
            {
                part6.SetActive (false);
                part5.SetActive (true);
                empty = false;
            }
            if (part7.activeSelf && empty)
            {
                part7.SetActive (false);
                part6.SetActive (true);
                empty = false;
            }
            if (part8.activeSelf && empty)
            {
                part8.SetActive (false);
                part7.SetActive (true);
                empty = false;
            }
            if (part9.activeSelf && empty)
            {
                part9.SetActive (false);
                part8.SetActive (true);
                empty = false;
            }
            if (part10.activeSelf && empty)
            {
                part10.SetActive (false);
                part9.SetActive (true);
                empty = false;
            }
            // Trace: with part11 active alone, the checks for parts 1 to 10 fail, this block shows
            // part10 and hides part11, and the remaining 56 checks only read activeSelf.
            if (part11.activeSelf && empty)
            {
                part11.SetActive (false);
                part10.SetActive (true);
                empty = false;
            }
            if (part12.activeSelf && empty)
            {
                part12.SetActive (false);
                part11.SetActive (true);
                empty = false;
            }
            if (part13.activeSelf && empty)
            {
                part13.SetActive (false);
                part12.SetActive (true);
                empty = false;
            }
            if (part14.activeSelf && empty)
            {
                part14.SetActive (false);
                part13.SetActive (true);
                empty = false;
            }
            if (part15.activeSelf && empty)
            {
                part15.SetActive (false);
                part14.SetActive (true);
                empty = false;
            }
            if (part16.activeSelf && empty)
            {
                part16.SetActive (false);
                part15.SetActive (true);
                empty = false;
            }
            if (part17.activeSelf && empty)
            {
                part17.SetActive (false);
                part16.SetActive (true);
                empty = false;
            }
            if (part18.activeSelf && empty)
            {
                part18.SetActive (false);
                part17.SetActive (true);
                empty = false;
            }
            if (part19.activeSelf && empty)
            {
                part19.SetActive (false);
                part18.SetActive (true);
                empty = false;
            }
            if (part20.activeSelf && empty)
            {
                part20.SetActive (false);
                part19.SetActive (true);
                empty = false;
            }
            if (part21.activeSelf && empty)
            {
                part21.SetActive (false);
                part20.SetActive (true);
                empty = false;
            }
            if (part22.activeSelf && empty)
            {
                part22.SetActive (false);
                part21.SetActive (true);
                empty = false;
            }
            if (part23.activeSelf && empty)
            {
                part23.SetActive (false);
                part22.SetActive (true);
                empty = false;
            }
            if (part24.activeSelf && empty)
            {
                part24.SetActive (false);
                part23.SetActive (true);
                empty = false;
            }
            if (part25.activeSelf && empty)
            {
                part25.SetActive (false);
                part24.SetActive (true);
                empty = false;
            }
            if (part26.activeSelf && empty)
            {
                part26.SetActive (false);
                part25.SetActive (true);
                empty = false;
            }
            if (part27.activeSelf && empty)
            {
                part27.SetActive (false);
                part26.SetActive (true);
                empty = false;
            }
            if (part28.activeSelf && empty)
            {
                part28.SetActive (false);
                part27.SetActive (true);
                empty = false;
            }
            if (part29.activeSelf && empty)
            {
                part29.SetActive (false);
                part28.SetActive (true);
                empty = false;
            }
            if (part30.activeSelf && empty)
            {
                part30.SetActive (false);
                part29.SetActive (true);
                empty = false;
            }
            if (part31.activeSelf && empty)
            {
                part31.SetActive (false);
                part30.SetActive (true);
                empty = false;
            }
            if (part32.activeSelf && empty)
            {
                part32.SetActive (false);
                part31.SetActive (true);
                empty = false;
            }
            if (part33.activeSelf && empty)
            {
                part33.SetActive (false);
                part32.SetActive (true);
                empty = false;
            }
            if (part34.activeSelf && empty)
            {
                part34.SetActive (false);
                part33.SetActive (true);
                empty = false;
            }
            if (part35.activeSelf && empty)
            {
                part35.SetActive (false);
                part34.SetActive (true);
                empty = false;
            }
            if (part36.activeSelf && empty)
            {
                part36.SetActive (false);
                part35.SetActive (true);
                empty = false;
            }
            if (part37.activeSelf && empty)
            {
                part37.SetActive (false);
                part36.SetActive (true);
                empty = false;
            }
            if (part38.activeSelf && empty)
            {
                part38.SetActive (false);
                part37.SetActive (true);
                empty = false;
            }
            if (part39.activeSelf && empty)
            {
                part39.SetActive (false);
                part38.SetActive (true);
                empty = false;
            }
            if (part40.activeSelf && empty)
            {
                part40.SetActive (false);
                part39.SetActive (true);
                empty = false;
            }
            // Every block follows the same pattern: hide partN, show partN-1, clear empty. A wrong
            // neighbour in any block makes the ring skip or repeat a slot on left presses.
            if (part41.activeSelf && empty)
            {
                part41.SetActive (false);
                part40.SetActive (true);
                empty = false;
            }
            if (part42.activeSelf && empty)
            {
                part42.SetActive (false);
                part41.SetActive (true);
                empty = false;
            }
            if (part43.activeSelf && empty)
            {
                part43.SetActive (false);
                part42.SetActive (true);
                empty = false;
            }
            if (part44.activeSelf && empty)
            {
                part44.SetActive (false);
                part43.SetActive (true);
                empty = false;
            }
            // Each left release steps down by one. For example, three presses starting from part45
            // show part44, then part43, then part42.
            if (part45.activeSelf && empty)
            {
                part45.SetActive (false);
                part44.SetActive (true);
                empty = false;
            }
            if (part46.activeSelf && empty)
            {
                part46.SetActive (false);
                part45.SetActive (true);
                empty = false;
            }
            if (part47.activeSelf && empty)
            {
                part47.SetActive (false);
                part46.SetActive (true);
                empty = false;
            }
            if (part48.activeSelf && empty)
            {
                part48.SetActive (false);
                part47.SetActive (true);
                empty = false;
            }
            if (part49.activeSelf && empty)
            {
                part49.SetActive (false);
                part48.SetActive (true);
                empty = false;
            }
            if (part50.activeSelf && empty)
            {
                part50.SetActive (false);
                part49.SetActive (true);
                empty = false;
            }
            if (part51.activeSelf && empty)
            {
                part51.SetActive (false);
                part50.SetActive (true);
                empty = false;
            }
            if (part52.activeSelf && empty)
            {
                part52.SetActive (false);
                part51.SetActive (true);
                empty = false;
            }
            if (part53.activeSelf && empty)
            {
                part53.SetActive (false);
                part52.SetActive (true);
                empty = false;
            }
            if (part54.activeSelf && empty)
            {
                part54.SetActive (false);
                part53.SetActive (true);
                empty = false;
            }
            if (part55.activeSelf && empty)
            {
                part55.SetActive (false);
                part54.SetActive (true);
                empty = false;
            }
            if (part56.activeSelf && empty)
            {
                part56.SetActive (false);
                part55.SetActive (true);
                empty = false;
            }
            if (part57.activeSelf && empty)
            {
                part57.SetActive (false);
                part56.SetActive (true);
                empty = false;
            }
            if (part58.activeSelf && empty)
            {
                part58.SetActive (false);
                part57.SetActive (true);
                empty = false;
            }
            if (part59.activeSelf && empty)
            {
                part59.SetActive (false);
                part58.SetActive (true);
                empty = false;
            }
            if (part60.activeSelf && empty)
            {
                part60.SetActive (false);
                part59.SetActive (true);
                empty = false;
            }
            if (part61.activeSelf && empty)
            {
                part61.SetActive (false);
                part60.SetActive (true);
                empty = false;
            }
            if (part62.activeSelf && empty)
            {
                part62.SetActive (false);
                part61.SetActive (true);
                empty = false;
            }
            if (part63.activeSelf && empty)
            {
                part63.SetActive (false);
                part62.SetActive (true);
                empty = false;
            }
            if (part64.activeSelf && empty)
            {
                part64.SetActive (false);
                part63.SetActive (true);
                empty = false;
            }
            if (part65.activeSelf && empty)
            {
                part65.SetActive (false);
                part64.SetActive (true);
                empty = false;
            }
            if (part66.activeSelf && empty)
            {
                part66.SetActive (false);
                part65.SetActive (true);
                empty = false;
            }
            // Last check in the left chain. It can fire only if part1 to part66 were all inactive,
            // because a part67 shown by the part1 block is blocked here by the cleared flag.
            if (part67.activeSelf && empty)
            {
                part67.SetActive (false);
                part66.SetActive (true);
                empty = false;
            }
		}
        
        //The right block system
        if (gameObject.name == "RightSlider")
        {
            // The checks still run from part1 upward, but each move shows a part whose check comes
            // later, so clearing empty is essential here. Without it, an active part1 would move
            // to part2, then part2 to part3, and so on through part67 and back to part1 in a
            // single release.
            if (part1.activeSelf && empty)
            {
                part1.SetActive(false);
                part2.SetActive(true);
                empty = false;
			}
            // Trace: with part2 active alone, the part1 block fails and this one shows part3. The
            // part3 block then sees part3 active, but empty is false, so part3 stays.
            if (part2.activeSelf && empty)
            {
                part2.SetActive(false);
                part3.SetActive(true);
                empty = false;
			}
            if (part3.activeSelf && empty)
            {
                part3.SetActive(false);
                part4.SetActive(true);
                empty = false;
			}
            if (part4.activeSelf && empty)
            {
                part4.SetActive(false);
                part5.SetActive(true);
                empty = false;
			}
            if (part5.activeSelf && empty)
            {
                part5.SetActive(false);
                part6.SetActive(true);
                empty = false;
			}
            if (part6.activeSelf && empty)
            {
                part6.SetActive(false);
                part7.SetActive(true);
                empty = false;
			}
            if (part7.activeSelf && empty)
            {
                part7.SetActive(false);
                part8.SetActive(true);
                empty = false;
			}
            if (part8.activeSelf && empty)
            {
                part8.SetActive(false);
                part9.SetActive(true);
                empty = false;
			}
            if (part9.activeSelf && empty)
            {
                part9.SetActive(false);
                part10.SetActive(true);
                empty = false;
			}
            if (part10.activeSelf && empty)
            {
                part10.SetActive(false);
                part11.SetActive(true);
                empty = false;
			}
            if (part11.activeSelf && empty)
            {
                part11.SetActive(false);
                part12.SetActive(true);
                empty = false;
			}
            if (part12.activeSelf && empty)
            {
                part12.SetActive(false);
                part13.SetActive(true);
                empty = false;
			}
            if (part13.activeSelf && empty)
            {
                part13.SetActive(false);
                part14.SetActive(true);
                empty = false;
			}
            if (part14.activeSelf && empty)
            {
                part14.SetActive(false);
                part15.SetActive(true);
                empty = false;
			}
            if (part15.activeSelf && empty)
            {
                part15.SetActive(false);
                part16.SetActive(true);
                empty = false;
			}
            if (part16.activeSelf && empty)
            {
                part16.SetActive(false);
                part17.SetActive(true);
                empty = false;
			}
            if (part17.activeSelf && empty)
            {
                part17.SetActive(false);
                part18.SetActive(true);
                empty = false;
			}
            // With part18 and part40 both active, this block moves part18 to part19 and part40
            // stays, because only the lowest active part moves.
            if (part18.activeSelf && empty)
            {
                part18.SetActive(false);
                part19.SetActive(true);
                empty = false;
			}
            if (part19.activeSelf && empty)
            {
                part19.SetActive(false);
                part20.SetActive(true);
                empty = false;
			}
            if (part20.activeSelf && empty)
            {
                part20.SetActive(false);
                part21.SetActive(true);
                empty = false;
			}
            if (part21.activeSelf && empty)
            {
                part21.SetActive(false);
                part22.SetActive(true);
                empty = false;
			}
            if (part22.activeSelf && empty)
            {
                part22.SetActive(false);
                part23.SetActive(true);
                empty = false;
			}
            if (part23.activeSelf && empty)
            {
                part23.SetActive(false);
                part24.SetActive(true);
                empty = false;
			}
            if (part24.activeSelf && empty)
            {
                part24.SetActive(false);
                part25.SetActive(true);
                empty = false;
			}
            if (part25.activeSelf && empty)
            {
                part25.SetActive(false);
                part26.SetActive(true);
                empty = false;
			}
            if (part26.activeSelf && empty)
            {
                part26.SetActive(false);
                part27.SetActive(true);
                empty = false;
			}
            if (part27.activeSelf && empty)
            {
                part27.SetActive(false);
                part28.SetActive(true);
                empty = false;
			}
            if (part28.activeSelf && empty)
            {
                part28.SetActive(false);
                part29.SetActive(true);
                empty = false;
			}
            if (part29.activeSelf && empty)
            {
                part29.SetActive(false);
                part30.SetActive(true);
                empty = false;
			}
            if (part30.activeSelf && empty)
            {
                part30.SetActive(false);
                part31.SetActive(true);
                empty = false;
			}
            if (part31.activeSelf && empty)
            {
                part31.SetActive(false);
                part32.SetActive(true);
                empty = false;
			}
            if (part32.activeSelf && empty)
            {
                part32.SetActive(false);
                part33.SetActive(true);
                empty = false;
			}
            if (part33.activeSelf && empty)
            {
                part33.SetActive(false);
                part34.SetActive(true);
                empty = false;
			}
            if (part34.activeSelf && empty)
            {
                part34.SetActive(false);
                part35.SetActive(true);
                empty = false;
			}
            if (part35.activeSelf && empty)
            {
                part35.SetActive(false);
                part36.SetActive(true);
                empty = false;
			}
            if (part36.activeSelf && empty)
            {
                part36.SetActive(false);
                part37.SetActive(true);
                empty = false;
			}
            if (part37.activeSelf && empty)
            {
                part37.SetActive(false);
                part38.SetActive(true);
                empty = false;
			}
            if (part38.activeSelf && empty)
            {
                part38.SetActive(false);
                part39.SetActive(true);
                empty = false;
			}
            if (part39.activeSelf && empty)
            {
                part39.SetActive(false);
                part40.SetActive(true);
                empty = false;
			}
            if (part40.activeSelf && empty)
            {
                part40.SetActive(false);
                part41.SetActive(true);
                empty = false;
			}
            if (part41.activeSelf && empty)
            {
                part41.SetActive(false);
                part42.SetActive(true);
                empty = false;
			}
            if (part42.activeSelf && empty)
            {
                part42.SetActive(false);
                part43.SetActive(true);
                empty = false;
			}
            if (part43.activeSelf && empty)
            {
                part43.SetActive(false);
                part44.SetActive(true);
                empty = false;
			}
            if (part44.activeSelf && empty)
            {
                part44.SetActive(false);
                part45.SetActive(true);
                empty = false;
			}
            if (part45.activeSelf && empty)
            {
                part45.SetActive(false);
                part46.SetActive(true);
                empty = false;
			}
            if (part46.activeSelf && empty)
            {
                part46.SetActive(false);
                part47.SetActive(true);
                empty = false;
			}
            if (part47.activeSelf && empty)
            {
                part47.SetActive(false);
                part48.SetActive(true);
                empty = false;
			}
            if (part48.activeSelf && empty)
            {
                part48.SetActive(false);
                part49.SetActive(true);
                empty = false;
			}
            if (part49.activeSelf && empty)
            {
                part49.SetActive(false);
                part50.SetActive(true);
                empty = false;
			}
            if (part50.activeSelf && empty)
            {
                part50.SetActive(false);
                part51.SetActive(true);
                empty = false;
			}
            if (part51.activeSelf && empty)
            {
                part51.SetActive(false);
                part52.SetActive(true);
                empty = false;
			}
            if (part52.activeSelf && empty)
            {
                part52.SetActive(false);
                part53.SetActive(true);
                empty = false;
			}
            if (part53.activeSelf && empty)
            {
                part53.SetActive(false);
                part54.SetActive(true);
                empty = false;
			}
            if (part54.activeSelf && empty)
            {
                part54.SetActive(false);
                part55.SetActive(true);
                empty = false;
			}
            if (part55.activeSelf && empty)
            {
                part55.SetActive(false);
                part56.SetActive(true);
                empty = false;
			}
            if (part56.activeSelf && empty)
            {
                part56.SetActive(false);
                part57.SetActive(true);
                empty = false;
			}
            if (part57.activeSelf && empty)
            {
                part57.SetActive(false);
                part58.SetActive(true);
                empty = false;
			}
            if (part58.activeSelf && empty)
            {
                part58.SetActive(false);
                part59.SetActive(true);
                empty = false;
			}
            if (part59.activeSelf && empty)
            {
                part59.SetActive(false);
                part60.SetActive(true);
                empty = false;
			}
            if (part60.activeSelf && empty)
            {
                part60.SetActive(false);
                part61.SetActive(true);
                empty = false;
			}
            if (part61.activeSelf && empty)
            {
                part61.SetActive(false);
                part62.SetActive(true);
                empty = false;
			}
            if (part62.activeSelf && empty)
            {
                part62.SetActive(false);
                part63.SetActive(true);
                empty = false;
			}
            if (part63.activeSelf && empty)
            {
                part63.SetActive(false);
                part64.SetActive(true);
                empty = false;
			}
            if (part64.activeSelf && empty)
            {
                part64.SetActive(false);
                part65.SetActive(true);
                empty = false;
			}
            if (part65.activeSelf && empty)
            {
                part65.SetActive(false);
                part66.SetActive(true);
                empty = false;
			}
            // Three right releases starting at part66 show part67, then part1 through the wrap
            // below, then part2.
            if (part66.activeSelf && empty)
            {
                part66.SetActive(false);
                part67.SetActive(true);
                empty = false;
			}
            // Wrap: the last slot steps right to part1. This is the final check, so nothing else
            // runs after it. A left release followed by a right release returns to the starting
            // slot, for example part1 to part67 and back to part1.
            if (part67.activeSelf && empty)
            {
                part67.SetActive(false);
                part1.SetActive(true);
				empty = false;
			}
		}
	}
}
