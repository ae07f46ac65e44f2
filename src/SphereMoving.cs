/*
 * Runs a rolling ball through one level scene: it sets up the level's start state, pushes the ball
 * from the keyboard and from on-screen touch zones, reacts to named trigger objects, and saves
 * results in PlayerPrefs. Start resets the static flags and picks the time budget StTime from the
 * loaded scene index. FixedUpdate then applies a steady roll torque plus input forces on every
 * physics step. OnTriggerEnter handles boost pads, coins, the death trigger and the finish, where
 * it saves a best score built from Score and the time left. Finish and death both freeze time and
 * raise Passed or Dead, which Update and FixedUpdate read to block restart and touch steering.
 */
using UnityEngine;

public class SphereMoving : MonoBehaviour {
    
    
    public bool   BallRollPlay;
    
    /// <summary>
    /// Public static, so it outlives scene loads and any class can read it. Start sets it to 0,
    /// coins add 500 or 100, and the death trigger sets it back to 0.
    /// </summary>
    public static int Score;
    
    public static bool NewRecord;
	
	/// <summary>
	/// Set only by the death trigger and cleared in Start. While it is true, Escape does not reload
	/// the level and touch zones push nothing.
	/// </summary>
	public static bool Dead;
	
	/// <summary>
	/// Set when the ball reaches Finish and cleared in Start. It gates Escape and touch input the
	/// same way Dead does.
	/// </summary>
	public static bool Passed;

	/// <summary>
	/// Time budget in seconds for the current level, set in Start from the scene index. At the
	/// finish, each second left adds 100 points and each second over it takes 100 away.
	/// </summary>
	public static float StTime;

	public static int Stars;
	
	/// <summary>
	/// Assigned outside this code. The finish check compares the entered collider's object with
	/// this reference, not by name.
	/// </summary>
	public GameObject Finish;
	
	public static GameObject BallColl;
	
	/// <summary>
	/// Starts true, and the collision handlers are the only shown code that writes it. As a static
	/// it survives scene loads, and Start does not reset it.
	/// </summary>
	public static bool air = true;
	
	/// <summary>
	/// Crash plays at the finish, Fail on death and Coin on each coin pickup, all through the same
	/// AudioSource, so each new clip replaces the one that was playing.
	/// </summary>
	public AudioClip Crash;
	public AudioClip Fail;
	public AudioClip Coin;
    
	/// <summary>
	/// Divisor for the roll torque in FixedUpdate: 1 gives a torque of 20, and 2 gives 10.
	/// </summary>
	public float stopper = 1.0f;
	
	/// <summary>
	/// Statics keep their values across scene loads, so every flag and counter this level reads is
	/// reset here before play starts.
	/// </summary>
	void Start () {
        Score = 0;
		// Finish and death both set timeScale to 0, and that setting is global and stays after a
		// reload. Without this line a restarted level would stay frozen.
		Time.timeScale = 1;
		TimeText.mTimeC = true;
		TimeText.move = false;
		Retry.move = false;
		TotalScore.mTimeC = true;
		// Sets the global gravity to -100 on the y axis, far stronger than the engine default, so
		// the ball falls and lands quickly.
		Physics.gravity = new Vector3(0, -100, 0);
		Dead = false;
		Passed = false;
	
		// Maps scene index to time budget, for example scene 5 gives 22 seconds and scene 15 gives
		// 60. The checks are independent ifs, and an index outside 1 to 30 leaves StTime with
		// whatever value the previous scene set.
		if (Application.loadedLevel == 1)
		{
			StTime = 8;
		}
		if (Application.loadedLevel == 2)
		{
			StTime = 8;
		}
		if (Application.loadedLevel == 3)
		{
			StTime = 10;
		}
		if (Application.loadedLevel == 4)
		{
			StTime = 7;
		}
		if (Application.loadedLevel == 5)
		{
			StTime = 22;
		}
		if (Application.loadedLevel == 6)
		{
			StTime = 12;
		}
		if (Application.loadedLevel == 7)
		{
			StTime = 25;
		}
		if (Application.loadedLevel == 8)
		{
			StTime = 10;
		}
		if (Application.loadedLevel == 9)
		{
			StTime = 38;
		}
		if (Application.loadedLevel == 10)
		{
			StTime = 55;
		}
		if (Application.loadedLevel == 11)
		{
			StTime = 6;
		}
		if (Application.loadedLevel == 12)
		{
			StTime = 10;
		}
		if (Application.loadedLevel == 13)
		{
			StTime = 20;
		}
		if (Application.loadedLevel == 14)
		{
			StTime = 32;
		}
		if (Application.loadedLevel == 15)
		{
			StTime = 60;
		}
		if (Application.loadedLevel == 16)
		{
			StTime = 16;
		}
		if (Application.loadedLevel == 17)
		{
			StTime = 30;
		}
		if (Application.loadedLevel == 18)
		{
			StTime = 30;
		}
		if (Application.loadedLevel == 19)
		{
			StTime = 10;
		}
		if (Application.loadedLevel == 20)
		{
			StTime = 70;
		}
		if (Application.loadedLevel == 21)
		{
			StTime = 11;
		}
		if (Application.loadedLevel == 22)
		{
			StTime = 30;
		}
		if (Application.loadedLevel == 23)
		{
			StTime = 14;
		}
		if (Application.loadedLevel == 24)
		{
			StTime = 40;
		}
		if (Application.loadedLevel == 25)
		{
			StTime = 42;
		}
		if (Application.loadedLevel == 26)
		{
			StTime = 30;
		}
		if (Application.loadedLevel == 27)
		{
			StTime = 30;
		}
		if (Application.loadedLevel == 28)
		{
			StTime = 25;
		}
		if (Application.loadedLevel == 29)
		{
			StTime = 40;
		}
		if (Application.loadedLevel == 30)
		{
			StTime = 40;
		}
	}

	/// <summary>
	/// air is true while the ball touches nothing. BallColl holds the last object it hit and is not
	/// cleared on exit; leaving an object hit before it keeps air false.
	/// </summary>
	void OnCollisionEnter(Collision MyCollision)
	{
		air = false;
		BallColl = MyCollision.gameObject;
	}
	
	void OnCollisionExit(Collision MyCollision)
	{
		if (MyCollision.gameObject == BallColl) air = true;
	}
	
	/// <summary>
	/// One call handles one collider, checked against every case in turn: boost pads by object
	/// name, the finish by reference, then coins, then the death trigger.
	/// </summary>
	void OnTriggerEnter (Collider MyCollider)
	{
      
		if (MyCollider.gameObject.name == "FlySpd")
		{
			// AddForce in the default force mode acts for a single physics step here, because it
			// runs once when the ball enters the pad. That gives a one-time push of 200 forward.
			rigidbody.AddForce(Vector3.forward * 200);
		}
		if (MyCollider.gameObject.name == "FlySpd45")
		{
			// Equal forward and sideways pushes of 200 send the ball diagonally, with a combined
			// push of about 283.
			rigidbody.AddForce(Vector3.forward * 200);
			rigidbody.AddForce(Vector3.right * 200);
		}
		if (MyCollider.gameObject.name == "FlySpd315")
		{
			rigidbody.AddForce(Vector3.forward * 200);
			rigidbody.AddForce(Vector3.left * 200);
		}
		if (MyCollider.gameObject.name == "FlySpdDown30")
		{
			rigidbody.AddForce(Vector3.forward * 200);
			rigidbody.AddForce(Vector3.down * 200);
		}
		if (MyCollider.gameObject.name == "FlySpdUp")
		{
			// Only this pad pushes upward, and it uses a smaller value of 175 with no forward
			// part.
			rigidbody.AddForce(Vector3.up * 175);
		}
		if ( MyCollider.gameObject == Finish)
        {
		
			// Scene 1 differs from the rest: it writes lv1u on every finish, before the checks,
			// while scenes 2 to 30 write their unlock key only on the first finish. Its score keys
			// use the name lv0.
			if (Application.loadedLevel == 1)
			{
				PlayerPrefs.SetInt("lv1u", 1);
				// PlayerPrefs.GetInt returns 0 for a missing key, so a level never finished before
				// takes this branch.
				if (PlayerPrefs.GetInt("lv0p") == 0)
				{
					PlayerPrefs.SetInt("lv0p", 1);
					// The score is coins plus 100 points per second left. For example, StTime 10,
					// a finish at 6.5 seconds and Score 600 give 600 + 3.5 × 100 = 950. A finish
					// at 12 seconds gives 600 − 200 = 400, and the result can be negative.
					PlayerPrefs.SetFloat("lv0ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
				else if ((PlayerPrefs.GetInt("lv0p") == 1) && (PlayerPrefs.GetFloat("lv0ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv0ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			// From here on, scene n reads and writes the keys lv(n−1)p and lv(n−1)ts, and it sets
			// lv(n)u only in the first-finish branch.
			if (Application.loadedLevel == 2)
			{
				if (PlayerPrefs.GetInt("lv1p") == 0)
				{
					PlayerPrefs.SetInt("lv1p", 1);
					// The first finish stores its score without comparing. Later finishes replace
					// the stored value only when the new score is strictly higher, so a tie keeps
					// the old record.
					PlayerPrefs.SetFloat("lv1ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					// The key is written only here, so a repeat finish leaves it as it was.
					PlayerPrefs.SetInt("lv2u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv1p") == 1) && (PlayerPrefs.GetFloat("lv1ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv1ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
		
		
			if (Application.loadedLevel == 3)
			{
				if (PlayerPrefs.GetInt("lv2p") == 0)
				{
					PlayerPrefs.SetInt("lv2p", 1);
					PlayerPrefs.SetFloat("lv2ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv3u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv2p") == 1) && (PlayerPrefs.GetFloat("lv2ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv2ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			
			if (Application.loadedLevel == 4)
			{
				if (PlayerPrefs.GetInt("lv3p") == 0)
				{
					PlayerPrefs.SetInt("lv3p", 1);
					PlayerPrefs.SetFloat("lv3ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv4u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv3p") == 1) && (PlayerPrefs.GetFloat("lv3ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv3ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			
			if (Application.loadedLevel == 5)
			{
				if (PlayerPrefs.GetInt("lv4p") == 0)
				{
					PlayerPrefs.SetInt("lv4p", 1);
					PlayerPrefs.SetFloat("lv4ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv5u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv4p") == 1) && (PlayerPrefs.GetFloat("lv4ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv4ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 6)
			{
				if (PlayerPrefs.GetInt("lv5p") == 0)
				{
					PlayerPrefs.SetInt("lv5p", 1);
					PlayerPrefs.SetFloat("lv5ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv6u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv5p") == 1) && (PlayerPrefs.GetFloat("lv5ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv5ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 7)
			{
				if (PlayerPrefs.GetInt("lv6p") == 0)
				{
					PlayerPrefs.SetInt("lv6p", 1);
					PlayerPrefs.SetFloat("lv6ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv7u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv6p") == 1) && (PlayerPrefs.GetFloat("lv6ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv6ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 8)
			{
				if (PlayerPrefs.GetInt("lv7p") == 0)
				{
					PlayerPrefs.SetInt("lv7p", 1);
					PlayerPrefs.SetFloat("lv7ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv8u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv7p") == 1) && (PlayerPrefs.GetFloat("lv7ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv7ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 9)
			{
				if (PlayerPrefs.GetInt("lv8p") == 0)
				{
					PlayerPrefs.SetInt("lv8p", 1);
					PlayerPrefs.SetFloat("lv8ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv9u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv8p") == 1) && (PlayerPrefs.GetFloat("lv8ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv8ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 10)
			{
				if (PlayerPrefs.GetInt("lv9p") == 0)
				{
					PlayerPrefs.SetInt("lv9p", 1);
					PlayerPrefs.SetFloat("lv9ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv10u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv9p") == 1) && (PlayerPrefs.GetFloat("lv9ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv9ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 11)
			{
				if (PlayerPrefs.GetInt("lv10p") == 0)
				{
					PlayerPrefs.SetInt("lv10p", 1);
					PlayerPrefs.SetFloat("lv10ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv11u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv10p") == 1) && (PlayerPrefs.GetFloat("lv10ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv10ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 12)
			{
				if (PlayerPrefs.GetInt("lv11p") == 0)
				{
					PlayerPrefs.SetInt("lv11p", 1);
					PlayerPrefs.SetFloat("lv11ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv12u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv11p") == 1) && (PlayerPrefs.GetFloat("lv11ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv11ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 13)
			{
				if (PlayerPrefs.GetInt("lv12p") == 0)
				{
					PlayerPrefs.SetInt("lv12p", 1);
					PlayerPrefs.SetFloat("lv12ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv13u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv12p") == 1) && (PlayerPrefs.GetFloat("lv12ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv12ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 14)
			{
				if (PlayerPrefs.GetInt("lv13p") == 0)
				{
					PlayerPrefs.SetInt("lv13p", 1);
					PlayerPrefs.SetFloat("lv13ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv14u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv13p") == 1) && (PlayerPrefs.GetFloat("lv13ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv13ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 15)
			{
				if (PlayerPrefs.GetInt("lv14p") == 0)
				{
					PlayerPrefs.SetInt("lv14p", 1);
					PlayerPrefs.SetFloat("lv14ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv15u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv14p") == 1) && (PlayerPrefs.GetFloat("lv14ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv14ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 16)
			{
				if (PlayerPrefs.GetInt("lv15p") == 0)
				{
					PlayerPrefs.SetInt("lv15p", 1);
					PlayerPrefs.SetFloat("lv15ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv16u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv15p") == 1) && (PlayerPrefs.GetFloat("lv15ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv15ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 17)
			{
				if (PlayerPrefs.GetInt("lv16p") == 0)
				{
					PlayerPrefs.SetInt("lv16p", 1);
					PlayerPrefs.SetFloat("lv16ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv17u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv16p") == 1) && (PlayerPrefs.GetFloat("lv16ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv16ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 18)
			{
				if (PlayerPrefs.GetInt("lv17p") == 0)
				{
					PlayerPrefs.SetInt("lv17p", 1);
					PlayerPrefs.SetFloat("lv17ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv18u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv17p") == 1) && (PlayerPrefs.GetFloat("lv17ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv17ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 19)
			{
				if (PlayerPrefs.GetInt("lv18p") == 0)
				{
					PlayerPrefs.SetInt("lv18p", 1);
					PlayerPrefs.SetFloat("lv18ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv19u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv18p") == 1) && (PlayerPrefs.GetFloat("lv18ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv18ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 20)
			{
				if (PlayerPrefs.GetInt("lv19p") == 0)
				{
					PlayerPrefs.SetInt("lv19p", 1);
					PlayerPrefs.SetFloat("lv19ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv20u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv19p") == 1) && (PlayerPrefs.GetFloat("lv19ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv19ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 21)
			{
				if (PlayerPrefs.GetInt("lv20p") == 0)
				{
					PlayerPrefs.SetInt("lv20p", 1);
					PlayerPrefs.SetFloat("lv20ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv21u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv20p") == 1) && (PlayerPrefs.GetFloat("lv20ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv20ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 22)
			{
				if (PlayerPrefs.GetInt("lv21p") == 0)
				{
					PlayerPrefs.SetInt("lv21p", 1);
					PlayerPrefs.SetFloat("lv21ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv22u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv21p") == 1) && (PlayerPrefs.GetFloat("lv21ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv21ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			if (Application.loadedLevel == 23)
			{
				if (PlayerPrefs.GetInt("lv22p") == 0)
				{
					PlayerPrefs.SetInt("lv22p", 1);
					PlayerPrefs.SetFloat("lv22ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					PlayerPrefs.SetInt("lv23u", 1);
				}
				else if ((PlayerPrefs.GetInt("lv22p") == 1) && (PlayerPrefs.GetFloat("lv22ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
				{
					PlayerPrefs.SetFloat("lv22ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
				}
			}
			// Same pattern as the scenes above, only indented differently. The closing scene 30
			// handler is the last one, and for any other index the finish saves nothing.
			if (Application.loadedLevel == 24)
				{
					if (PlayerPrefs.GetInt("lv23p") == 0)
					{
						PlayerPrefs.SetInt("lv23p", 1);
						PlayerPrefs.SetFloat("lv23ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
						PlayerPrefs.SetInt("lv24u", 1);
					}
					else if ((PlayerPrefs.GetInt("lv23p") == 1) && (PlayerPrefs.GetFloat("lv23ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
					{
						PlayerPrefs.SetFloat("lv23ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					}
				}
				if (Application.loadedLevel == 25)
				{
					if (PlayerPrefs.GetInt("lv24p") == 0)
					{
						PlayerPrefs.SetInt("lv24p", 1);
						PlayerPrefs.SetFloat("lv24ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
						PlayerPrefs.SetInt("lv25u", 1);
					}
					else if ((PlayerPrefs.GetInt("lv24p") == 1) && (PlayerPrefs.GetFloat("lv24ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
					{
						PlayerPrefs.SetFloat("lv24ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					}
				}
				if (Application.loadedLevel == 26)
				{
					if (PlayerPrefs.GetInt("lv25p") == 0)
					{
						PlayerPrefs.SetInt("lv25p", 1);
						PlayerPrefs.SetFloat("lv25ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
						PlayerPrefs.SetInt("lv26u", 1);
					}
					else if ((PlayerPrefs.GetInt("lv25p") == 1) && (PlayerPrefs.GetFloat("lv25ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
					{
						PlayerPrefs.SetFloat("lv25ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					}
				}
				if (Application.loadedLevel == 27)
				{
					if (PlayerPrefs.GetInt("lv26p") == 0)
					{
						PlayerPrefs.SetInt("lv26p", 1);
						PlayerPrefs.SetFloat("lv26ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
						PlayerPrefs.SetInt("lv27u", 1);
					}
					else if ((PlayerPrefs.GetInt("lv26p") == 1) && (PlayerPrefs.GetFloat("lv26ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
					{
						PlayerPrefs.SetFloat("lv26ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					}
				}
				if (Application.loadedLevel == 28)
				{
					if (PlayerPrefs.GetInt("lv27p") == 0)
					{
						PlayerPrefs.SetInt("lv27p", 1);
						PlayerPrefs.SetFloat("lv27ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
						PlayerPrefs.SetInt("lv28u", 1);
					}
					else if ((PlayerPrefs.GetInt("lv27p") == 1) && (PlayerPrefs.GetFloat("lv27ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
					{
						PlayerPrefs.SetFloat("lv27ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					}
				}
				if (Application.loadedLevel == 29)
				{
					if (PlayerPrefs.GetInt("lv28p") == 0)
					{
						PlayerPrefs.SetInt("lv28p", 1);
						PlayerPrefs.SetFloat("lv28ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
						PlayerPrefs.SetInt("lv29u", 1);
					}
					else if ((PlayerPrefs.GetInt("lv28p") == 1) && (PlayerPrefs.GetFloat("lv28ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
					{
						PlayerPrefs.SetFloat("lv28ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					}
				}
				if (Application.loadedLevel == 30)
				{
					if (PlayerPrefs.GetInt("lv29p") == 0)
					{
						PlayerPrefs.SetInt("lv29p", 1);
						PlayerPrefs.SetFloat("lv29ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
						PlayerPrefs.SetInt("lv30u", 1);
					}
					else if ((PlayerPrefs.GetInt("lv29p") == 1) && (PlayerPrefs.GetFloat("lv29ts") < Score + (StTime - Time.timeSinceLevelLoad) * 100))
					{
						PlayerPrefs.SetFloat("lv29ts", Score + (StTime - Time.timeSinceLevelLoad) * 100);
					}
				}
	
			// These static flags are set after the save, whatever the scene index, so the finish
			// state applies even when no PlayerPrefs entry was written.
			TimeText.move = true;
			TimeText.mTimeC = false;
			TotalScore.mTimeC = false;
			Passed = true;
	
	
			// Stops the current sound before the timeScale change and the clip swap, so the Crash
			// clip starts from the beginning.
			if (audio.isPlaying){	audio.Stop();	}
			// Freezing time stops physics, so the ball cannot hit further triggers after the
			// finish. Update still runs, so the R and N keys keep working.
			Time.timeScale = 0;
			audio.clip = Crash;
			audio.volume = 0.8f;
			audio.Play();

		}
	
		// The name is matched exactly, so a copy renamed by the editor, such as with a "(Clone)"
		// suffix, is not counted. The coin is destroyed first so it cannot trigger a second time.
		if (MyCollider.transform.name == "Coin")
		{
			Destroy(MyCollider.gameObject);
			Score += 500;
			audio.clip = Coin;
			// Unlike the finish and death cases, this plays without stopping the current sound
			// first. Playing a new clip on the same source cuts off the one before it.
			audio.Play();
		}
		if (MyCollider.transform.name == "SilverCoin")
		{
			Destroy(MyCollider.gameObject);
			Score += 100;
			audio.clip = Coin;
			audio.Play();
		}
		// On death the score is zeroed and time is frozen. Passed stays as it was, so Escape stays
		// blocked through Dead.
		if ( MyCollider.gameObject.name == "DeathTrigger")
		{
            Retry.move = true;
			if (audio.isPlaying){audio.Stop();}
			
			audio.clip = Fail;
			Dead = true;
			
			// Volume 0.1 and pitch 1.5 stay on the AudioSource after this, because none of the
			// shown code sets them back.
			audio.volume = 0.1f;
			audio.pitch = 1.5f;
			audio.Play();
			Score = 0;
			Time.timeScale = 0;
		}	
		
	}
	
	/// <summary>
	/// Handles level-change keys every frame. It keeps running while timeScale is 0, so these keys
	/// work after the finish or death.
	/// </summary>
	void Update ()
	{
		// GetKey is true on every frame the key is held, so the reload is requested again on each
		// of those frames.
		if (Input.GetKey(KeyCode.Escape) && !Dead && !Passed)
			{
				// The scene load takes effect after the current frame, so the Score reset on the
				// next line still runs. Start then sets Score to 0 again in the new scene anyway.
				Application.LoadLevel(Application.loadedLevel);
				Score = 0;
			}
		
		if (Input.GetKey(KeyCode.R))
			{
				// Loads scene index 0 whatever the state, including after death or finish, because
				// this check has no Dead or Passed guard.
				Application.LoadLevel(0);
				Score = 0;
			}
		if (Input.GetKeyDown (KeyCode.N))
			{
			// GetKeyDown fires once per press and loads the next scene index.
			Application.LoadLevel(Application.loadedLevel+1);
			}
	
		
	}
	
	/// <summary>
	/// Runs once per physics step, so every force here is applied again on each step the input is
	/// held.
	/// </summary>
	void FixedUpdate (){ 
        
		// A constant torque about the x axis on every step keeps the ball rolling even with no
		// input, for example 20 when stopper is 1.
		rigidbody.AddTorque (Vector3.right * 20 / stopper );
		
        // The guard covers only touch input. The keyboard forces below are outside it.
        if (!Dead && !Passed){
        
        for ( int i = 0; i < Input.touchCount; ++i ) {
            // Each touch is tested against four screen rectangles measured from the bottom-left
            // corner. On a 1000×600 screen, left covers x 0–180 and right covers x 230–360, both
            // for y 0–180. Forward covers x 830–1000 for y 126–300, and back covers x 830–1000 for
            // y 0–120.
            Touch touch = Input.GetTouch(i);
           //ЛЕВО
			if (touch.position.x > 0 && touch.position.x < Screen.width*0.18f && touch.position.y >0 && touch.position.y < Screen.height*0.3f && touch.fingerId != -1) {rigidbody.AddForce (Vector3.left * 5);
			// The arrow is tinted only on the Began phase and turned gray only on the Ended phase
			// inside the same zone. A finger that starts or lifts outside the zone leaves the
			// arrow's color as it was.
			if (touch.phase == TouchPhase.Began){GameObject.Find("LeftArrow").guiTexture.color = new Color (0.8f,0.525f,0.5f,1f);}
			else if (touch.phase == TouchPhase.Ended){ GameObject.Find("LeftArrow").guiTexture.color= Color.gray;}}
			//ПРАВО
			if (touch.position.x > Screen.width*0.23 && touch.position.x < Screen.width*0.36f && touch.position.y >0 && touch.position.y < Screen.height*0.3f && touch.fingerId != -1) {rigidbody.AddForce (Vector3.right * 5); 
			if (touch.phase == TouchPhase.Began){GameObject.Find("RightArrow").guiTexture.color = new Color (0.8f,0.525f,0.5f,1f);}
			else if (touch.phase == TouchPhase.Ended){ GameObject.Find("RightArrow").guiTexture.color= Color.gray;}}
			//ВПЕРЕД
			if (touch.position.x > Screen.width*0.83 && touch.position.x < Screen.width && touch.position.y > Screen.height*0.21f && touch.position.y < Screen.height*0.5f && touch.fingerId != -1) {rigidbody.AddForce (Vector3.forward * 1.4f);
			if (touch.phase == TouchPhase.Began){GameObject.Find("ForwArrow").guiTexture.color = new Color (0.8f,0.525f,0.5f,1f);}
			else if (touch.phase == TouchPhase.Ended){ GameObject.Find("ForwArrow").guiTexture.color= Color.gray;}}
			//НАЗАД
			if (touch.position.x > Screen.width*0.83 && touch.position.x < Screen.width && touch.position.y > 0 && touch.position.y < Screen.height*0.2f && touch.fingerId != -1) {rigidbody.AddForce (Vector3.back * 2.5f);
			if (touch.phase == TouchPhase.Began){GameObject.Find("BackArrow").guiTexture.color = new Color (0.8f,0.525f,0.5f,1f);}
			else if (touch.phase == TouchPhase.Ended){ GameObject.Find("BackArrow").guiTexture.color= Color.gray;}}
		}
        }
			
        // The keyboard applies the same force values as the touch zones, but without the Dead and
        // Passed check. Once time is frozen these forces have no effect, because physics does not
        // advance.
        if (Input.GetKey(KeyCode.LeftArrow)) rigidbody.AddForce (Vector3.left * 5);
        if (Input.GetKey(KeyCode.RightArrow)) rigidbody.AddForce (Vector3.right * 5);
		if (Input.GetKey(KeyCode.DownArrow)) rigidbody.AddForce (Vector3.back * 2.5f);
		if (Input.GetKey(KeyCode.UpArrow)) rigidbody.AddForce (Vector3.forward * 1.4f);
	}
}
