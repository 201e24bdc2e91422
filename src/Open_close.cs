/*
 * Restores and shows the saved progress of 80 levels. Each level's state is an integer stored in
 * PlayerPrefs under the key "level_" plus its index. Start first copies all 80 values into open
 * with Get_id_open. It then calls Set_id_open, which switches the level's objects to the open look
 * for value 1, and Set_id_complite, which does the same for the completed look with value 2.
 * Set_id_complite also stores extra keys when indices 9, 19, 29 or 39 hold 2. Open writes 2 to the
 * first 40 keys but leaves the visuals for a later Get_id_open and Set_id_complite pass.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Works by array index only, so level i is open[i] together with element i of each of the three
/// GameObject arrays. Every method here reads indices 0 through 79, so each array needs at least 80
/// elements or an IndexOutOfRangeException stops the method partway through.
/// </summary>
public class Open_close : MonoBehaviour
{
	public int status;
	public int global_status;
	/// <summary>
	/// Working copy of the saved state of each level, filled by Get_id_open. In this class, 1
	/// selects the open look and 2 the completed look. Any other value, including the 0 that GetInt
	/// returns for a missing key, leaves that level's objects as they already are.
	/// </summary>
	public int[] open;
	/// <summary>
	/// Objects shown for a level in state 1 and hidden in state 2.
	/// </summary>
	public GameObject[] Levels_open;
	/// <summary>
	/// Only ever deactivated in this class, never activated. A level keeps this look only if the
	/// object is active in the scene and the level's value is neither 1 nor 2.
	/// </summary>
	public GameObject[] Levels_clouse;
	/// <summary>
	/// Objects shown for a level in state 2 and hidden in state 1.
	/// </summary>
	public GameObject[] Levels_complite;
	public int[] statuse_levels;


	void Awake() 
	{
		
	}
	


	/// <summary>
	/// The order of calls matters. Both Set methods read open, so it must be filled first. The two
	/// Set methods act on different values, 1 and 2, so a given level is changed by at most one of
	/// them.
	/// </summary>
	void Start()
	{		
		// Loads the saved values before anything checks them. Without this call the Set methods
		// would read whatever open holds from the inspector.
		Get_id_open();
		// Levels holding 1 get the open look. Levels holding 2 are handled by the next call.
		Set_id_open();
		Set_id_complite();

		// PlayerPrefs.GetInt returns 0 for a key that was never stored, so on a first run level 0
		// lands here. Set_id_open has already run by now, so the open look is applied by hand
		// below instead of calling it again.
		if (open[0] == 0)
		{
			// Only the in-memory copy is raised to 1 here. The saved key is written a few lines
			// below.
			open[0] = 1;
			Levels_complite[0].SetActive(false);
			Levels_open[0].SetActive(true);
			Levels_clouse[0].SetActive(false);
			// Saves the unlocked state. On the next Start, Get_id_open reads 1 and Set_id_open
			// shows the open look, so this branch runs only while level_0 is still missing or 0.
			PlayerPrefs.SetInt("level_0", 1);
		}
		
	}
		

	void Update()
	{	
	}



	
	/// <summary>
	/// Copies each key "level_i" into open[i] for i from 0 to 79. A key that was never stored reads
	/// as 0, which the Set methods ignore. Nothing is validated, so values such as 3 or -1 pass
	/// through unchanged.
	/// </summary>
	public void Get_id_open()
	{	

		Debug.Log("CALL/Get_id_open");
		// For example, if level_0 holds 2, open[0] becomes 2, and Set_id_complite then shows the
		// completed look for index 0.
		open[0] = PlayerPrefs.GetInt("level_0");
		open[1] = PlayerPrefs.GetInt("level_1");
		open[2] = PlayerPrefs.GetInt("level_2");
		open[3] = PlayerPrefs.GetInt("level_3");
		open[4] = PlayerPrefs.GetInt("level_4");
		open[5] = PlayerPrefs.GetInt("level_5");
		open[6] = PlayerPrefs.GetInt("level_6");
		open[7] = PlayerPrefs.GetInt("level_7");
		open[8] = PlayerPrefs.GetInt("level_8");
		open[9] = PlayerPrefs.GetInt("level_9");
		open[10] = PlayerPrefs.GetInt("level_10");
		open[11] = PlayerPrefs.GetInt("level_11");
		open[12] = PlayerPrefs.GetInt("level_12");
		open[13] = PlayerPrefs.GetInt("level_13");
		open[14] = PlayerPrefs.GetInt("level_14");
		open[15] = PlayerPrefs.GetInt("level_15");
		open[16] = PlayerPrefs.GetInt("level_16");
		open[17] = PlayerPrefs.GetInt("level_17");
		open[18] = PlayerPrefs.GetInt("level_18");
		open[19] = PlayerPrefs.GetInt("level_19");
		open[20] = PlayerPrefs.GetInt("level_20");
		open[21] = PlayerPrefs.GetInt("level_21");
		open[22] = PlayerPrefs.GetInt("level_22");
		open[23] = PlayerPrefs.GetInt("level_23");
		open[24] = PlayerPrefs.GetInt("level_24");
		open[25] = PlayerPrefs.GetInt("level_25");
		open[26] = PlayerPrefs.GetInt("level_26");
		open[27] = PlayerPrefs.GetInt("level_27");
		open[28] = PlayerPrefs.GetInt("level_28");
		open[29] = PlayerPrefs.GetInt("level_29");
		open[30] = PlayerPrefs.GetInt("level_30");
		open[31] = PlayerPrefs.GetInt("level_31");
		open[32] = PlayerPrefs.GetInt("level_32");
		open[33] = PlayerPrefs.GetInt("level_33");
		open[34] = PlayerPrefs.GetInt("level_34");
		open[35] = PlayerPrefs.GetInt("level_35");
		open[36] = PlayerPrefs.GetInt("level_36");
		open[37] = PlayerPrefs.GetInt("level_37");
		open[38] = PlayerPrefs.GetInt("level_38");
		open[39] = PlayerPrefs.GetInt("level_39");
		// No method of this class writes keys 40 through 79. Here they read 0 unless those keys
		// were stored by another caller of PlayerPrefs.
		open[40] = PlayerPrefs.GetInt("level_40");
		open[41] = PlayerPrefs.GetInt("level_41");
		open[42] = PlayerPrefs.GetInt("level_42");
		open[43] = PlayerPrefs.GetInt("level_43");
		open[44] = PlayerPrefs.GetInt("level_44");
		open[45] = PlayerPrefs.GetInt("level_45");
		open[46] = PlayerPrefs.GetInt("level_46");
		open[47] = PlayerPrefs.GetInt("level_47");
		open[48] = PlayerPrefs.GetInt("level_48");
		open[49] = PlayerPrefs.GetInt("level_49");
		open[50] = PlayerPrefs.GetInt("level_50");
		open[51] = PlayerPrefs.GetInt("level_51");
		open[52] = PlayerPrefs.GetInt("level_52");
		open[53] = PlayerPrefs.GetInt("level_53");
		open[54] = PlayerPrefs.GetInt("level_54");
		open[55] = PlayerPrefs.GetInt("level_55");
		open[56] = PlayerPrefs.GetInt("level_56");
		open[57] = PlayerPrefs.GetInt("level_57");
		open[58] = PlayerPrefs.GetInt("level_58");
		open[59] = PlayerPrefs.GetInt("level_59");
		open[60] = PlayerPrefs.GetInt("level_60");
		open[61] = PlayerPrefs.GetInt("level_61");
		open[62] = PlayerPrefs.GetInt("level_62");
		open[63] = PlayerPrefs.GetInt("level_63");
		open[64] = PlayerPrefs.GetInt("level_64");
		open[65] = PlayerPrefs.GetInt("level_65");
		open[66] = PlayerPrefs.GetInt("level_66");
		open[67] = PlayerPrefs.GetInt("level_67");
		open[68] = PlayerPrefs.GetInt("level_68");
		open[69] = PlayerPrefs.GetInt("level_69");
		open[70] = PlayerPrefs.GetInt("level_70");
		open[71] = PlayerPrefs.GetInt("level_71");
		open[72] = PlayerPrefs.GetInt("level_72");
		open[73] = PlayerPrefs.GetInt("level_73");
		open[74] = PlayerPrefs.GetInt("level_74");
		open[75] = PlayerPrefs.GetInt("level_75");
		open[76] = PlayerPrefs.GetInt("level_76");
		open[77] = PlayerPrefs.GetInt("level_77");
		open[78] = PlayerPrefs.GetInt("level_78");
		// This is the last index read. A level beyond 79 in the arrays would never be loaded or
		// shown by this class.
		open[79] = PlayerPrefs.GetInt("level_79");
	}


	/// <summary>
	/// For every index whose value is exactly 1, shows only Levels_open and hides the other two
	/// objects. Indices with other values are not touched, so calling this more than once is
	/// harmless. It reads open as filled by the last Get_id_open call.
	/// </summary>
	public void Set_id_open()
	{

		Debug.Log("CALL/Set_id_open");
		 
		// Each block below repeats this pattern with the next index. Every block does three
		// SetActive calls, so a missing element in any of the three arrays fails at that index.
		if (open[0] == 1)
		{
			Levels_complite[0].SetActive(false);
			Levels_open[0].SetActive(true);
			Levels_clouse[0].SetActive(false);
		}
		if (open[1] == 1)
		{
			Levels_complite[1].SetActive(false);
			Levels_open[1].SetActive(true);
			Levels_clouse[1].SetActive(false);
		}
		if (open[2] == 1)
		{
			Levels_complite[2].SetActive(false);
			Levels_open[2].SetActive(true);
			Levels_clouse[2].SetActive(false);
		}
		if (open[3] == 1)
		{
			Levels_complite[3].SetActive(false);
			Levels_open[3].SetActive(true);
			Levels_clouse[3].SetActive(false);
		}
		if (open[4] == 1)
		{
			Levels_complite[4].SetActive(false);
			Levels_open[4].SetActive(true);
			Levels_clouse[4].SetActive(false);
		}
		if (open[5] == 1)
		{
			Levels_complite[5].SetActive(false);
			Levels_open[5].SetActive(true);
			Levels_clouse[5].SetActive(false);
		}
		if (open[6] == 1)
		{
			Levels_complite[6].SetActive(false);
			Levels_open[6].SetActive(true);
			Levels_clouse[6].SetActive(false);
		}
		if (open[7] == 1)
		{
			Levels_complite[7].SetActive(false);
			Levels_open[7].SetActive(true);
			Levels_clouse[7].SetActive(false);
		}
		if (open[8] == 1)
		{
			Levels_complite[8].SetActive(false);
			Levels_open[8].SetActive(true);
			Levels_clouse[8].SetActive(false);
		}
		if (open[9] == 1)
		{
			Levels_complite[9].SetActive(false);
			Levels_open[9].SetActive(true);
			Levels_clouse[9].SetActive(false);
		}
		if (open[10] == 1)
		{
			Levels_complite[10].SetActive(false);
			Levels_open[10].SetActive(true);
			Levels_clouse[10].SetActive(false);
		}
		if (open[11] == 1)
		{
			Levels_complite[11].SetActive(false);
			Levels_open[11].SetActive(true);
			Levels_clouse[11].SetActive(false);
		}
		if (open[12] == 1)
		{
			Levels_complite[12].SetActive(false);
			Levels_open[12].SetActive(true);
			Levels_clouse[12].SetActive(false);
		}
		if (open[13] == 1)
		{
			Levels_complite[13].SetActive(false);
			Levels_open[13].SetActive(true);
			Levels_clouse[13].SetActive(false);
		}
		if (open[14] == 1)
		{
			Levels_complite[14].SetActive(false);
			Levels_open[14].SetActive(true);
			Levels_clouse[14].SetActive(false);
		}
		if (open[15] == 1)
		{
			Levels_complite[15].SetActive(false);
			Levels_open[15].SetActive(true);
			Levels_clouse[15].SetActive(false);
		}
		if (open[16] == 1)
		{
			Levels_complite[16].SetActive(false);
			Levels_open[16].SetActive(true);
			Levels_clouse[16].SetActive(false);
		}
		if (open[17] == 1)
		{
			Levels_complite[17].SetActive(false);
			Levels_open[17].SetActive(true);
			Levels_clouse[17].SetActive(false);
		}
		if (open[18] == 1)
		{
			Levels_complite[18].SetActive(false);
			Levels_open[18].SetActive(true);
			Levels_clouse[18].SetActive(false);
		}
		if (open[19] == 1)
		{
			Levels_complite[19].SetActive(false);
			Levels_open[19].SetActive(true);
			Levels_clouse[19].SetActive(false);
		}

		// Indices 20 onward follow the same rule. No extra keys are written in this method.
		if (open[20] == 1)
		{
			Levels_complite[20].SetActive(false);
			Levels_open[20].SetActive(true);
			Levels_clouse[20].SetActive(false);
		}
		if (open[21] == 1)
		{
			Levels_complite[21].SetActive(false);
			Levels_open[21].SetActive(true);
			Levels_clouse[21].SetActive(false);
		}
		if (open[22] == 1)
		{
			Levels_complite[22].SetActive(false);
			Levels_open[22].SetActive(true);
			Levels_clouse[22].SetActive(false);
		}
		if (open[23] == 1)
		{
			Levels_complite[23].SetActive(false);
			Levels_open[23].SetActive(true);
			Levels_clouse[23].SetActive(false);
		}
		if (open[24] == 1)
		{
			Levels_complite[24].SetActive(false);
			Levels_open[24].SetActive(true);
			Levels_clouse[24].SetActive(false);
		}
		if (open[25] == 1)
		{
			Levels_complite[25].SetActive(false);
			Levels_open[25].SetActive(true);
			Levels_clouse[25].SetActive(false);
		}
		if (open[26] == 1)
		{
			Levels_complite[26].SetActive(false);
			Levels_open[26].SetActive(true);
			Levels_clouse[26].SetActive(false);
		}
		if (open[27] == 1)
		{
			Levels_complite[27].SetActive(false);
			Levels_open[27].SetActive(true);
			Levels_clouse[27].SetActive(false);
		}
		if (open[28] == 1)
		{
			Levels_complite[28].SetActive(false);
			Levels_open[28].SetActive(true);
			Levels_clouse[28].SetActive(false);
		}
		if (open[29] == 1)
		{
			Levels_complite[29].SetActive(false);
			Levels_open[29].SetActive(true);
			Levels_clouse[29].SetActive(false);
		}
		if (open[30] == 1)
		{
			Levels_complite[30].SetActive(false);
			Levels_open[30].SetActive(true);
			Levels_clouse[30].SetActive(false);
		}
		if (open[31] == 1)
		{
			Levels_complite[31].SetActive(false);
			Levels_open[31].SetActive(true);
			Levels_clouse[31].SetActive(false);
		}
		if (open[32] == 1)
		{
			Levels_complite[32].SetActive(false);
			Levels_open[32].SetActive(true);
			Levels_clouse[32].SetActive(false);
		}
		if (open[33] == 1)
		{
			Levels_complite[33].SetActive(false);
			Levels_open[33].SetActive(true);
			Levels_clouse[33].SetActive(false);
		}
		if (open[34] == 1)
		{
			Levels_complite[34].SetActive(false);
			Levels_open[34].SetActive(true);
			Levels_clouse[34].SetActive(false);
		}
		if (open[35] == 1)
		{
			Levels_complite[35].SetActive(false);
			Levels_open[35].SetActive(true);
			Levels_clouse[35].SetActive(false);
		}
		if (open[36] == 1)
		{
			Levels_complite[36].SetActive(false);
			Levels_open[36].SetActive(true);
			Levels_clouse[36].SetActive(false);
		}
		if (open[37] == 1)
		{
			Levels_complite[37].SetActive(false);
			Levels_open[37].SetActive(true);
			Levels_clouse[37].SetActive(false);
		}
		if (open[38] == 1)
		{
			Levels_complite[38].SetActive(false);
			Levels_open[38].SetActive(true);
			Levels_clouse[38].SetActive(false);
		}
		if (open[39] == 1)
		{
			Levels_complite[39].SetActive(false);
			Levels_open[39].SetActive(true);
			Levels_clouse[39].SetActive(false);
		}

		// Levels 40 and above still need all three array elements here, even though Open never
		// sets their keys.
		if (open[40] == 1)
		{
			Levels_complite[40].SetActive(false);
			Levels_open[40].SetActive(true);
			Levels_clouse[40].SetActive(false);
		}
		if (open[41] == 1)
		{
			Levels_complite[41].SetActive(false);
			Levels_open[41].SetActive(true);
			Levels_clouse[41].SetActive(false);
		}
		if (open[42] == 1)
		{
			Levels_complite[42].SetActive(false);
			Levels_open[42].SetActive(true);
			Levels_clouse[42].SetActive(false);
		}
		if (open[43] == 1)
		{
			Levels_complite[43].SetActive(false);
			Levels_open[43].SetActive(true);
			Levels_clouse[43].SetActive(false);
		}
		if (open[44] == 1)
		{
			Levels_complite[44].SetActive(false);
			Levels_open[44].SetActive(true);
			Levels_clouse[44].SetActive(false);
		}
		if (open[45] == 1)
		{
			Levels_complite[45].SetActive(false);
			Levels_open[45].SetActive(true);
			Levels_clouse[45].SetActive(false);
		}
		if (open[46] == 1)
		{
			Levels_complite[46].SetActive(false);
			Levels_open[46].SetActive(true);
			Levels_clouse[46].SetActive(false);
		}
		if (open[47] == 1)
		{
			Levels_complite[47].SetActive(false);
			Levels_open[47].SetActive(true);
			Levels_clouse[47].SetActive(false);
		}
		if (open[48] == 1)
		{
			Levels_complite[48].SetActive(false);
			Levels_open[48].SetActive(true);
			Levels_clouse[48].SetActive(false);
		}
		if (open[49] == 1)
		{
			Levels_complite[49].SetActive(false);
			Levels_open[49].SetActive(true);
			Levels_clouse[49].SetActive(false);
		}
		if (open[50] == 1)
		{
			Levels_complite[50].SetActive(false);
			Levels_open[50].SetActive(true);
			Levels_clouse[50].SetActive(false);
		}
		if (open[51] == 1)
		{
			Levels_complite[51].SetActive(false);
			Levels_open[51].SetActive(true);
			Levels_clouse[51].SetActive(false);
		}
		if (open[52] == 1)
		{
			Levels_complite[52].SetActive(false);
			Levels_open[52].SetActive(true);
			Levels_clouse[52].SetActive(false);
		}
		if (open[53] == 1)
		{
			Levels_complite[53].SetActive(false);
			Levels_open[53].SetActive(true);
			Levels_clouse[53].SetActive(false);
		}
		if (open[54] == 1)
		{
			Levels_complite[54].SetActive(false);
			Levels_open[54].SetActive(true);
			Levels_clouse[54].SetActive(false);
		}
		if (open[55] == 1)
		{
			Levels_complite[55].SetActive(false);
			Levels_open[55].SetActive(true);
			Levels_clouse[55].SetActive(false);
		}
		if (open[56] == 1)
		{
			Levels_complite[56].SetActive(false);
			Levels_open[56].SetActive(true);
			Levels_clouse[56].SetActive(false);
		}
		if (open[57] == 1)
		{
			Levels_complite[57].SetActive(false);
			Levels_open[57].SetActive(true);
			Levels_clouse[57].SetActive(false);
		}
		if (open[58] == 1)
		{
			Levels_complite[58].SetActive(false);
			Levels_open[58].SetActive(true);
			Levels_clouse[58].SetActive(false);
		}
		if (open[59] == 1)
		{
			Levels_complite[59].SetActive(false);
			Levels_open[59].SetActive(true);
			Levels_clouse[59].SetActive(false);
		}

		// Same rule for 60 to 79. For example, open[65] equal to 1 activates Levels_open[65] and
		// deactivates the completed and closed objects at 65.
		if (open[60] == 1)
		{
			Levels_complite[60].SetActive(false);
			Levels_open[60].SetActive(true);
			Levels_clouse[60].SetActive(false);
		}
		if (open[61] == 1)
		{
			Levels_complite[61].SetActive(false);
			Levels_open[61].SetActive(true);
			Levels_clouse[61].SetActive(false);
		}
		if (open[62] == 1)
		{
			Levels_complite[62].SetActive(false);
			Levels_open[62].SetActive(true);
			Levels_clouse[62].SetActive(false);
		}
		if (open[63] == 1)
		{
			Levels_complite[63].SetActive(false);
			Levels_open[63].SetActive(true);
			Levels_clouse[63].SetActive(false);
		}
		if (open[64] == 1)
		{
			Levels_complite[64].SetActive(false);
			Levels_open[64].SetActive(true);
			Levels_clouse[64].SetActive(false);
		}
		if (open[65] == 1)
		{
			Levels_complite[65].SetActive(false);
			Levels_open[65].SetActive(true);
			Levels_clouse[65].SetActive(false);
		}
		if (open[66] == 1)
		{
			Levels_complite[66].SetActive(false);
			Levels_open[66].SetActive(true);
			Levels_clouse[66].SetActive(false);
		}
		if (open[67] == 1)
		{
			Levels_complite[67].SetActive(false);
			Levels_open[67].SetActive(true);
			Levels_clouse[67].SetActive(false);
		}
		if (open[68] == 1)
		{
			Levels_complite[68].SetActive(false);
			Levels_open[68].SetActive(true);
			Levels_clouse[68].SetActive(false);
		}
		if (open[69] == 1)
		{
			Levels_complite[69].SetActive(false);
			Levels_open[69].SetActive(true);
			Levels_clouse[69].SetActive(false);
		}
		if (open[70] == 1)
		{
			Levels_complite[70].SetActive(false);
			Levels_open[70].SetActive(true);
			Levels_clouse[70].SetActive(false);
		}
		if (open[71] == 1)
		{
			Levels_complite[71].SetActive(false);
			Levels_open[71].SetActive(true);
			Levels_clouse[71].SetActive(false);
		}
		if (open[72] == 1)
		{
			Levels_complite[72].SetActive(false);
			Levels_open[72].SetActive(true);
			Levels_clouse[72].SetActive(false);
		}
		if (open[73] == 1)
		{
			Levels_complite[73].SetActive(false);
			Levels_open[73].SetActive(true);
			Levels_clouse[73].SetActive(false);
		}
		if (open[74] == 1)
		{
			Levels_complite[74].SetActive(false);
			Levels_open[74].SetActive(true);
			Levels_clouse[74].SetActive(false);
		}
		if (open[75] == 1)
		{
			Levels_complite[75].SetActive(false);
			Levels_open[75].SetActive(true);
			Levels_clouse[75].SetActive(false);
		}
		if (open[76] == 1)
		{
			Levels_complite[76].SetActive(false);
			Levels_open[76].SetActive(true);
			Levels_clouse[76].SetActive(false);
		}
		if (open[77] == 1)
		{
			Levels_complite[77].SetActive(false);
			Levels_open[77].SetActive(true);
			Levels_clouse[77].SetActive(false);
		}
		if (open[78] == 1)
		{
			Levels_complite[78].SetActive(false);
			Levels_open[78].SetActive(true);
			Levels_clouse[78].SetActive(false);
		}
		// Last block. After it, every level with value 1 shows exactly one active object of the
		// three.
		if (open[79] == 1)
		{
			Levels_complite[79].SetActive(false);
			Levels_open[79].SetActive(true);
			Levels_clouse[79].SetActive(false);
		}
	}
		
	/// <summary>
	/// For every index whose value is exactly 2, shows only Levels_complite and hides the other two
	/// objects. At four indices it also writes extra PlayerPrefs keys. It runs on each Start, so
	/// those keys are rewritten with the same values every time, which leaves them unchanged.
	/// </summary>
	public void Set_id_complite()
	{

		Debug.Log("CALL/Set_id_complite");
		 
		// Same three-call pattern as Set_id_open, with the active object swapped to the completed
		// one.
		if (open[0] == 2)
		{
			Levels_complite[0].SetActive(true);
			Levels_open[0].SetActive(false);
			Levels_clouse[0].SetActive(false);
		}
		if (open[1] == 2)
		{
			Levels_complite[1].SetActive(true);
			Levels_open[1].SetActive(false);
			Levels_clouse[1].SetActive(false);
		}
		if (open[2] == 2)
		{
			Levels_complite[2].SetActive(true);
			Levels_open[2].SetActive(false);
			Levels_clouse[2].SetActive(false);
		}
		if (open[3] == 2)
		{
			Levels_complite[3].SetActive(true);
			Levels_open[3].SetActive(false);
			Levels_clouse[3].SetActive(false);
		}
		if (open[4] == 2)
		{
			Levels_complite[4].SetActive(true);
			Levels_open[4].SetActive(false);
			Levels_clouse[4].SetActive(false);
		}
		if (open[5] == 2)
		{
			Levels_complite[5].SetActive(true);
			Levels_open[5].SetActive(false);
			Levels_clouse[5].SetActive(false);
		}
		if (open[6] == 2)
		{
			Levels_complite[6].SetActive(true);
			Levels_open[6].SetActive(false);
			Levels_clouse[6].SetActive(false);
		}
		if (open[7] == 2)
		{
			Levels_complite[7].SetActive(true);
			Levels_open[7].SetActive(false);
			Levels_clouse[7].SetActive(false);
		}
		if (open[8] == 2)
		{
			Levels_complite[8].SetActive(true);
			Levels_open[8].SetActive(false);
			Levels_clouse[8].SetActive(false);
		}
		if (open[9] == 2)
		{
			Levels_complite[9].SetActive(true);
			Levels_open[9].SetActive(false);
			Levels_clouse[9].SetActive(false);
			// Index 9 is the first of four indices, 9, 19, 29 and 39, that write a key
			// "int_stage_" plus (index - 9) / 10, always with value 2. So index 9 writes
			// int_stage_0 and index 39 writes int_stage_3.
			PlayerPrefs.SetInt("int_stage_0", 2);
		}
		if (open[10] == 2)
		{
			Levels_complite[10].SetActive(true);
			Levels_open[10].SetActive(false);
			Levels_clouse[10].SetActive(false);
		}
		if (open[11] == 2)
		{
			Levels_complite[11].SetActive(true);
			Levels_open[11].SetActive(false);
			Levels_clouse[11].SetActive(false);
		}
		if (open[12] == 2)
		{
			Levels_complite[12].SetActive(true);
			Levels_open[12].SetActive(false);
			Levels_clouse[12].SetActive(false);
		}
		if (open[13] == 2)
		{
			Levels_complite[13].SetActive(true);
			Levels_open[13].SetActive(false);
			Levels_clouse[13].SetActive(false);
		}
		if (open[14] == 2)
		{
			Levels_complite[14].SetActive(true);
			Levels_open[14].SetActive(false);
			Levels_clouse[14].SetActive(false);
		}
		if (open[15] == 2)
		{
			Levels_complite[15].SetActive(true);
			Levels_open[15].SetActive(false);
			Levels_clouse[15].SetActive(false);
		}
		if (open[16] == 2)
		{
			Levels_complite[16].SetActive(true);
			Levels_open[16].SetActive(false);
			Levels_clouse[16].SetActive(false);
		}
		if (open[17] == 2)
		{
			Levels_complite[17].SetActive(true);
			Levels_open[17].SetActive(false);
			Levels_clouse[17].SetActive(false);
		}
		if (open[18] == 2)
		{
			Levels_complite[18].SetActive(true);
			Levels_open[18].SetActive(false);
			Levels_clouse[18].SetActive(false);
		}
		if (open[19] == 2)
		{
			Levels_complite[19].SetActive(true);
			Levels_open[19].SetActive(false);
			Levels_clouse[19].SetActive(false);
			// For index 19, (19 - 9) / 10 = 1, so the key is int_stage_1.
			PlayerPrefs.SetInt("int_stage_1", 2);
		}

		if (open[20] == 2)
		{
			Levels_complite[20].SetActive(true);
			Levels_open[20].SetActive(false);
			Levels_clouse[20].SetActive(false);
		}
		if (open[21] == 2)
		{
			Levels_complite[21].SetActive(true);
			Levels_open[21].SetActive(false);
			Levels_clouse[21].SetActive(false);
		}
		if (open[22] == 2)
		{
			Levels_complite[22].SetActive(true);
			Levels_open[22].SetActive(false);
			Levels_clouse[22].SetActive(false);
		}
		if (open[23] == 2)
		{
			Levels_complite[23].SetActive(true);
			Levels_open[23].SetActive(false);
			Levels_clouse[23].SetActive(false);
		}
		if (open[24] == 2)
		{
			Levels_complite[24].SetActive(true);
			Levels_open[24].SetActive(false);
			Levels_clouse[24].SetActive(false);
		}
		if (open[25] == 2)
		{
			Levels_complite[25].SetActive(true);
			Levels_open[25].SetActive(false);
			Levels_clouse[25].SetActive(false);
		}
		if (open[26] == 2)
		{
			Levels_complite[26].SetActive(true);
			Levels_open[26].SetActive(false);
			Levels_clouse[26].SetActive(false);
		}
		if (open[27] == 2)
		{
			Levels_complite[27].SetActive(true);
			Levels_open[27].SetActive(false);
			Levels_clouse[27].SetActive(false);
		}
		if (open[28] == 2)
		{
			Levels_complite[28].SetActive(true);
			Levels_open[28].SetActive(false);
			Levels_clouse[28].SetActive(false);
		}
		if (open[29] == 2)
		{
			Levels_complite[29].SetActive(true);
			Levels_open[29].SetActive(false);
			Levels_clouse[29].SetActive(false);
			// For index 29 the key is int_stage_2. The value is 2 here as for the other stage
			// keys, not the 1 used for the car keys below.
			PlayerPrefs.SetInt("int_stage_2", 2);
		}
		if (open[30] == 2)
		{
			Levels_complite[30].SetActive(true);
			Levels_open[30].SetActive(false);
			Levels_clouse[30].SetActive(false);
		}
		if (open[31] == 2)
		{
			Levels_complite[31].SetActive(true);
			Levels_open[31].SetActive(false);
			Levels_clouse[31].SetActive(false);
		}
		if (open[32] == 2)
		{
			Levels_complite[32].SetActive(true);
			Levels_open[32].SetActive(false);
			Levels_clouse[32].SetActive(false);
		}
		if (open[33] == 2)
		{
			Levels_complite[33].SetActive(true);
			Levels_open[33].SetActive(false);
			Levels_clouse[33].SetActive(false);
		}
		if (open[34] == 2)
		{
			Levels_complite[34].SetActive(true);
			Levels_open[34].SetActive(false);
			Levels_clouse[34].SetActive(false);
		}
		if (open[35] == 2)
		{
			Levels_complite[35].SetActive(true);
			Levels_open[35].SetActive(false);
			Levels_clouse[35].SetActive(false);
		}
		if (open[36] == 2)
		{
			Levels_complite[36].SetActive(true);
			Levels_open[36].SetActive(false);
			Levels_clouse[36].SetActive(false);
		}
		if (open[37] == 2)
		{
			Levels_complite[37].SetActive(true);
			Levels_open[37].SetActive(false);
			Levels_clouse[37].SetActive(false);
		}
		if (open[38] == 2)
		{
			Levels_complite[38].SetActive(true);
			Levels_open[38].SetActive(false);
			Levels_clouse[38].SetActive(false);
		}
		if (open[39] == 2)
		{
			Levels_complite[39].SetActive(true);
			Levels_open[39].SetActive(false);
			Levels_clouse[39].SetActive(false);
			// Index 39 is the only block that writes more than one extra key. It adds int_stage_3
			// and then three car keys.
			PlayerPrefs.SetInt("int_stage_3", 2);
			// These three keys get the value 1, not 2. They are set only while open[39] is 2 and
			// are never cleared by this class.
			PlayerPrefs.SetInt("car_21", 1);
			PlayerPrefs.SetInt("car_105", 1);
			PlayerPrefs.SetInt("car_208", 1);
		}

		// From index 40 onward no extra keys are written. Indices 49, 59, 69 and 79 only change
		// the visuals.
		if (open[40] == 2)
		{
			Levels_complite[40].SetActive(true);
			Levels_open[40].SetActive(false);
			Levels_clouse[40].SetActive(false);
		}
		if (open[41] == 2)
		{
			Levels_complite[41].SetActive(true);
			Levels_open[41].SetActive(false);
			Levels_clouse[41].SetActive(false);
		}
		if (open[42] == 2)
		{
			Levels_complite[42].SetActive(true);
			Levels_open[42].SetActive(false);
			Levels_clouse[42].SetActive(false);
		}
		if (open[43] == 2)
		{
			Levels_complite[43].SetActive(true);
			Levels_open[43].SetActive(false);
			Levels_clouse[43].SetActive(false);
		}
		if (open[44] == 2)
		{
			Levels_complite[44].SetActive(true);
			Levels_open[44].SetActive(false);
			Levels_clouse[44].SetActive(false);
		}
		if (open[45] == 2)
		{
			Levels_complite[45].SetActive(true);
			Levels_open[45].SetActive(false);
			Levels_clouse[45].SetActive(false);
		}
		if (open[46] == 2)
		{
			Levels_complite[46].SetActive(true);
			Levels_open[46].SetActive(false);
			Levels_clouse[46].SetActive(false);
		}
		if (open[47] == 2)
		{
			Levels_complite[47].SetActive(true);
			Levels_open[47].SetActive(false);
			Levels_clouse[47].SetActive(false);
		}
		if (open[48] == 2)
		{
			Levels_complite[48].SetActive(true);
			Levels_open[48].SetActive(false);
			Levels_clouse[48].SetActive(false);
		}
		if (open[49] == 2)
		{
			Levels_complite[49].SetActive(true);
			Levels_open[49].SetActive(false);
			Levels_clouse[49].SetActive(false);
		}
		if (open[50] == 2)
		{
			Levels_complite[50].SetActive(true);
			Levels_open[50].SetActive(false);
			Levels_clouse[50].SetActive(false);
		}
		if (open[51] == 2)
		{
			Levels_complite[51].SetActive(true);
			Levels_open[51].SetActive(false);
			Levels_clouse[51].SetActive(false);
		}
		if (open[52] == 2)
		{
			Levels_complite[52].SetActive(true);
			Levels_open[52].SetActive(false);
			Levels_clouse[52].SetActive(false);
		}
		if (open[53] == 2)
		{
			Levels_complite[53].SetActive(true);
			Levels_open[53].SetActive(false);
			Levels_clouse[53].SetActive(false);
		}
		if (open[54] == 2)
		{
			Levels_complite[54].SetActive(true);
			Levels_open[54].SetActive(false);
			Levels_clouse[54].SetActive(false);
		}
		if (open[55] == 2)
		{
			Levels_complite[55].SetActive(true);
			Levels_open[55].SetActive(false);
			Levels_clouse[55].SetActive(false);
		}
		if (open[56] == 2)
		{
			Levels_complite[56].SetActive(true);
			Levels_open[56].SetActive(false);
			Levels_clouse[56].SetActive(false);
		}
		if (open[57] == 2)
		{
			Levels_complite[57].SetActive(true);
			Levels_open[57].SetActive(false);
			Levels_clouse[57].SetActive(false);
		}
		if (open[58] == 2)
		{
			Levels_complite[58].SetActive(true);
			Levels_open[58].SetActive(false);
			Levels_clouse[58].SetActive(false);
		}
		if (open[59] == 2)
		{
			Levels_complite[59].SetActive(true);
			Levels_open[59].SetActive(false);
			Levels_clouse[59].SetActive(false);
		}

		if (open[60] == 2)
		{
			Levels_complite[60].SetActive(true);
			Levels_open[60].SetActive(false);
			Levels_clouse[60].SetActive(false);
		}
		if (open[61] == 2)
		{
			Levels_complite[61].SetActive(true);
			Levels_open[61].SetActive(false);
			Levels_clouse[61].SetActive(false);
		}
		if (open[62] == 2)
		{
			Levels_complite[62].SetActive(true);
			Levels_open[62].SetActive(false);
			Levels_clouse[62].SetActive(false);
		}
		if (open[63] == 2)
		{
			Levels_complite[63].SetActive(true);
			Levels_open[63].SetActive(false);
			Levels_clouse[63].SetActive(false);
		}
		if (open[64] == 2)
		{
			Levels_complite[64].SetActive(true);
			Levels_open[64].SetActive(false);
			Levels_clouse[64].SetActive(false);
		}
		if (open[65] == 2)
		{
			Levels_complite[65].SetActive(true);
			Levels_open[65].SetActive(false);
			Levels_clouse[65].SetActive(false);
		}
		if (open[66] == 2)
		{
			Levels_complite[66].SetActive(true);
			Levels_open[66].SetActive(false);
			Levels_clouse[66].SetActive(false);
		}
		if (open[67] == 2)
		{
			Levels_complite[67].SetActive(true);
			Levels_open[67].SetActive(false);
			Levels_clouse[67].SetActive(false);
		}
		if (open[68] == 2)
		{
			Levels_complite[68].SetActive(true);
			Levels_open[68].SetActive(false);
			Levels_clouse[68].SetActive(false);
		}
		if (open[69] == 2)
		{
			Levels_complite[69].SetActive(true);
			Levels_open[69].SetActive(false);
			Levels_clouse[69].SetActive(false);
		}
		if (open[70] == 2)
		{
			Levels_complite[70].SetActive(true);
			Levels_open[70].SetActive(false);
			Levels_clouse[70].SetActive(false);
		}
		if (open[71] == 2)
		{
			Levels_complite[71].SetActive(true);
			Levels_open[71].SetActive(false);
			Levels_clouse[71].SetActive(false);
		}
		if (open[72] == 2)
		{
			Levels_complite[72].SetActive(true);
			Levels_open[72].SetActive(false);
			Levels_clouse[72].SetActive(false);
		}
		if (open[73] == 2)
		{
			Levels_complite[73].SetActive(true);
			Levels_open[73].SetActive(false);
			Levels_clouse[73].SetActive(false);
		}
		if (open[74] == 2)
		{
			Levels_complite[74].SetActive(true);
			Levels_open[74].SetActive(false);
			Levels_clouse[74].SetActive(false);
		}
		if (open[75] == 2)
		{
			Levels_complite[75].SetActive(true);
			Levels_open[75].SetActive(false);
			Levels_clouse[75].SetActive(false);
		}
		if (open[76] == 2)
		{
			Levels_complite[76].SetActive(true);
			Levels_open[76].SetActive(false);
			Levels_clouse[76].SetActive(false);
		}
		if (open[77] == 2)
		{
			Levels_complite[77].SetActive(true);
			Levels_open[77].SetActive(false);
			Levels_clouse[77].SetActive(false);
		}
		if (open[78] == 2)
		{
			Levels_complite[78].SetActive(true);
			Levels_open[78].SetActive(false);
			Levels_clouse[78].SetActive(false);
		}
		// Last block. A level with value 2 ends with only its completed object active.
		if (open[79] == 2)
		{
			Levels_complite[79].SetActive(true);
			Levels_open[79].SetActive(false);
			Levels_clouse[79].SetActive(false);
		}
	}
	
	/// <summary>
	/// Marks levels 0 to 39 as completed in storage only. It does not change open or any
	/// GameObject, so the screen does not change until Get_id_open and then Set_id_complite run,
	/// for example on the next Start. That later pass also writes int_stage_0 to int_stage_3 and
	/// the three car keys, because indices 9, 19, 29 and 39 will then hold 2.
	/// </summary>
	public void Open()
	{
		// Overwrites any earlier value, including 1 set by Start. After this, Start's first-run
		// branch no longer fires for level 0.
		PlayerPrefs.SetInt("level_0", 2);
		PlayerPrefs.SetInt("level_1", 2);
		PlayerPrefs.SetInt("level_2", 2);
		PlayerPrefs.SetInt("level_3", 2);
		PlayerPrefs.SetInt("level_4", 2);
		PlayerPrefs.SetInt("level_5", 2);
		PlayerPrefs.SetInt("level_6", 2);
		PlayerPrefs.SetInt("level_7", 2);
		PlayerPrefs.SetInt("level_8", 2);
		PlayerPrefs.SetInt("level_9", 2);
		PlayerPrefs.SetInt("level_10", 2);
		PlayerPrefs.SetInt("level_11", 2);
		PlayerPrefs.SetInt("level_12", 2);
		PlayerPrefs.SetInt("level_13", 2);
		PlayerPrefs.SetInt("level_14", 2);
		PlayerPrefs.SetInt("level_15", 2);
		PlayerPrefs.SetInt("level_16", 2);
		PlayerPrefs.SetInt("level_17", 2);
		PlayerPrefs.SetInt("level_18", 2);
		PlayerPrefs.SetInt("level_19", 2);
		PlayerPrefs.SetInt("level_20", 2);
		PlayerPrefs.SetInt("level_21", 2);
		PlayerPrefs.SetInt("level_22", 2);
		PlayerPrefs.SetInt("level_23", 2);
		PlayerPrefs.SetInt("level_24", 2);
		PlayerPrefs.SetInt("level_25", 2);
		PlayerPrefs.SetInt("level_26", 2);
		PlayerPrefs.SetInt("level_27", 2);
		PlayerPrefs.SetInt("level_28", 2);
		PlayerPrefs.SetInt("level_29", 2);
		PlayerPrefs.SetInt("level_30", 2);
		PlayerPrefs.SetInt("level_31", 2);
		PlayerPrefs.SetInt("level_32", 2);
		PlayerPrefs.SetInt("level_33", 2);
		PlayerPrefs.SetInt("level_34", 2);
		PlayerPrefs.SetInt("level_35", 2);
		PlayerPrefs.SetInt("level_36", 2);
		PlayerPrefs.SetInt("level_37", 2);
		PlayerPrefs.SetInt("level_38", 2);
		// Stops at key 39. Levels 40 to 79 keep whatever they held and are not marked by this
		// method.
		PlayerPrefs.SetInt("level_39", 2);
				
	}
}
