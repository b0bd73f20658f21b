/// <summary>
/// Labels one location button on the mission map and loads its mission when clicked. Awake finds
/// the title and description labels, the mission generator and the helper panel by scene path.
/// Show_CurrentMission picks a font for the current language and writes the location's mission type
/// into the button label; it runs again whenever Stuff.language_has_changed_mapicons is set.
/// OnClick maps the location index to a scene name and title, copies that location's generated
/// values into Stuff through MissionVariables, keeps a few counts in range, and then calls the
/// mission helper.
/// </summary>
[System.Serializable]
public class Mission_Selector_Infinite : UnityEngine.MonoBehaviour
{
	public UILabel title;
	public UILabel description;
	public _Mission_Generator MG;
	public int selected_mission;
	public int i;
	public int mission_ID;
	public bool mission_selected;
	public UILabel label;
	public string title_target_type;
	public UISprite Recweapon_sprite;
	public UnityEngine.GameObject Recweapon_trans;
	public int location_ID;
	public UIFont selected_font;
	public UIFont english_font;
	public UIFont korean_font;
	public UIFont japanese_font;
	public UIFont russian_font;
	public UIFont thai_font;
	public UIFont chinese_font;
	public mission_helper_video missionhelper;
	
	public void Awake()
	{
		// These paths must match the UI hierarchy exactly, because GameObject.Find returns null
		// when any part is missing.
		title = (UILabel)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/Group_mission/mission_title").GetComponent( typeof(UILabel) );
		description = (UILabel)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/Group_mission/mission_description").GetComponent( typeof(UILabel) );
		MG = (_Mission_Generator)UnityEngine.GameObject.Find("MISSION_GENERATOR").GetComponent( typeof(_Mission_Generator) );
		label = (UILabel)transform.Find("Label").GetComponent( typeof(UILabel) );
		missionhelper = (mission_helper_video)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission").GetComponent( typeof(mission_helper_video) );
	}
	
	public void Start()
	{
		StartCoroutine(Show_CurrentMission());
	}
	
	public void Update()
	{
		// Each frame the flag stays set starts another coroutine. A run clears the flag only about
		// 1.1 s after it starts, so several runs overlap and each one rewrites the same label.
		if (Stuff.language_has_changed_mapicons)
		{
			StartCoroutine(Show_CurrentMission());
		}
	}
	
	public System.Collections.IEnumerator Show_CurrentMission()
	{
		// Korean, Japanese, Russian, Thai and Chinese get their own fonts; every other language
		// falls back to the English font.
		LanguageCode language = Language.CurrentLanguage();
		if (language == LanguageCode.KO)
		{
			selected_font = korean_font;
		}
		else
		{
			if (language == LanguageCode.JA)
			{
				selected_font = japanese_font;
			}
			else
			{
				if (language == LanguageCode.RU)
				{
					selected_font = russian_font;
				}
				else
				{
					if (language == LanguageCode.TH)
					{
						selected_font = thai_font;
					}
					else
					{
						if (language == LanguageCode.ZH)
						{
							selected_font = chinese_font;
						}
						else
						{
							selected_font = english_font;
						}
					}
				}
			}
		}
		label.font = selected_font;
		// The location index is the object name from its eleventh character on, parsed as an
		// integer.
		location_ID = UnityScript.Lang.UnityBuiltins.parseInt(name.Substring(10));
		yield return new UnityEngine.WaitForSeconds(0.1f);
		LocationMissionText(location_ID);
		// A run that still sees the flag set waits one more second and then clears it, which stops
		// the restarts in Update.
		if (Stuff.language_has_changed_mapicons)
		{
			yield return new UnityEngine.WaitForSeconds(1);
			Stuff.language_has_changed_mapicons = false;
		}
	}
	
	public void LocationMissionText(object location_ID)
	{
		// The index arrives boxed as an object and is unboxed to int to pick this location's
		// entries in MG's arrays.
		string missionType = MG.type_mission[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(location_ID)];
		// A mission type other than the five below leaves the label text unchanged.
		if (missionType == "WAVE")
		{
			label.text = Language.Get("MAP_ELIMINATE");
		}
		else
		{
			if (missionType == "CLEAR")
			{
				string clearType = MG.clear_type_mission[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(location_ID)];
				// A clear type other than these four leaves title_target_type at its earlier
				// value.
				if (clearType == "SNIPER")
				{
					title_target_type = Language.Get("MAP_SNIPERS");
				}
				else
				{
					if (clearType == "VEHICLE")
					{
						title_target_type = Language.Get("MAP_TANKS");
					}
					else
					{
						if (clearType == "AIRCRAFT")
						{
							title_target_type = Language.Get("MAP_AIRCRAFT");
						}
						else
						{
							if (clearType == "MECH")
							{
								title_target_type = Language.Get("MAP_ROBOTS");
							}
						}
					}
				}
				// For example, a VEHICLE clear mission reads as the MAP_TARGET text, a space, and
				// the MAP_TANKS text.
				label.text = Language.Get("MAP_TARGET") + " " + title_target_type;
			}
			else
			{
				if (missionType == "TIME")
				{
					label.text = Language.Get("MAP_SURVIVE");
				}
				else
				{
					if (missionType == "DEFEND")
					{
						label.text = Language.Get("MAP_DEFEND");
					}
					else
					{
						if (missionType == "BOSS")
						{
							label.text = Language.Get("MAP_BOSSATTACK");
						}
					}
				}
			}
		}
	}
	
	public void OnClick()
	{
		mission_selected = false;
		// Indices 0 to 7 each set a scene name in Stuff.location and a title made of the location
		// name, " - " and the button label. Any other index writes an error into both labels and
		// leaves Stuff.location as it was.
		if (location_ID == 0)
		{
			Stuff.location = "postapo_cam4_level";
			title.text = Language.Get("STATS_MISSIONS_BOMBEDZONE") + " - " + label.text;
		}
		else
		{
			if (location_ID == 1)
			{
				Stuff.location = "scifi_cam1_level";
				title.text = Language.Get("STATS_MISSIONS_STEELCITY") + " - " + label.text;
			}
			else
			{
				if (location_ID == 2)
				{
					Stuff.location = "postapo_cam1_level";
					title.text = Language.Get("STATS_MISSIONS_CITY") + " - " + label.text;
				}
				else
				{
					if (location_ID == 3)
					{
						Stuff.location = "rockspack_cam1_level";
						title.text = Language.Get("STATS_MISSIONS_MOUNTAINTOP") + " - " + label.text;
					}
					else
					{
						if (location_ID == 4)
						{
							Stuff.location = "afghan_cam1_level";
							title.text = Language.Get("STATS_MISSIONS_DEATHVALLEY") + " - " + label.text;
						}
						else
						{
							if (location_ID == 5)
							{
								Stuff.location = "postapo_cam2_level";
								title.text = Language.Get("STATS_MISSIONS_OLDCITY") + " - " + label.text;
							}
							else
							{
								if (location_ID == 6)
								{
									Stuff.location = "indenv_cam1_level";
									title.text = Language.Get("STATS_MISSIONS_FACTORYALLEY") + " - " + label.text;
								}
								else
								{
									if (location_ID == 7)
									{
										Stuff.location = "scifi_cam2_level";
										title.text = Language.Get("STATS_MISSIONS_ALIENFORTRESS") + " - " + label.text;
									}
									else
									{
										title.text = "Error: no mission";
										description.text = "Error: no mission";
									}
								}
							}
						}
					}
				}
			}
		}
		// MissionVariables runs for every index. It must come after the title is set, since it
		// copies title.text into Stuff.mission_title, and before the checks below, which read the
		// Stuff fields it fills.
		MissionVariables();
		Stuff.mission_decline_to = "panel_buttons";
		// For a CLEAR mission, the on-screen count of the targeted kind is raised to at least 1;
		// MECH has no such check here.
		if (Stuff.mission_type == "CLEAR")
		{
			string clearType = Stuff.clear_type;
			if (clearType == "SNIPER")
			{
				if (Stuff.snipers_onscreen <= 0 || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Stuff.snipers_onscreen, null))
				{
					Stuff.snipers_onscreen = 1;
				}
			}
			else
			{
				if (clearType == "VEHICLE")
				{
					if (Stuff.vehicles_onscreen <= 0 || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Stuff.vehicles_onscreen, null))
					{
						Stuff.vehicles_onscreen = 1;
					}
				}
				else
				{
					if (clearType == "AIRCRAFT")
					{
						if (Stuff.aircraft_onscreen <= 0 || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Stuff.aircraft_onscreen, null))
						{
							Stuff.aircraft_onscreen = 1;
						}
					}
				}
			}
		}
		if (Stuff.mission_type == "WAVE")
		{
			// A wave total outside 10 to 45, such as 50, is replaced by 30.
			if (Stuff.total_enemies < 10 || Stuff.total_enemies > 45)
			{
				Stuff.total_enemies = 30;
			}
		}
		if (Stuff.mission_type == "TIME")
		{
			// A time outside 40 to 150, such as 30, is replaced by 110.
			if (Stuff.time < 40 || Stuff.time > 150)
			{
				Stuff.time = 110;
			}
		}
		// Called last, after every Stuff field for the mission is set.
		missionhelper.SetMissionHelper();
	}
	
	public void MissionVariables()
	{
		Stuff.mission_title = title.text;
		// Every other value below is read from MG's per-location arrays at location_ID, except
		// boss_prefab, which is a single value shared by all locations.
		description.text = MG.decription_mission_all[location_ID];
		// loaded_mission takes the player's level, not a per-location value.
		Stuff.loaded_mission = Stuff.player_level;
		Stuff.mission_level = MG.mission_level[location_ID];
		Stuff.mission_type = MG.type_mission[location_ID];
		Stuff.difficulty = MG.mission_difficulty[location_ID];
		Stuff.xp_reward = MG.xp_reward_mission[location_ID];
		Stuff.cash_reward = MG.cash_reward_mission[location_ID];
		Stuff.infantry_onscreen = MG.infantry_onscreen_mission[location_ID];
		Stuff.snipers_onscreen = MG.sniper_onscreen_mission[location_ID];
		Stuff.vehicles_onscreen = MG.vehicle_onscreen_mission[location_ID];
		Stuff.aircraft_onscreen = MG.aircraft_onscreen_mission[location_ID];
		Stuff.infantry_1 = MG.infantry_1_mission[location_ID];
		Stuff.infantry_2 = MG.infantry_2_mission[location_ID];
		Stuff.infantry_3 = MG.infantry_3_mission[location_ID];
		Stuff.sniper_1 = MG.sniper_1_mission[location_ID];
		Stuff.sniper_2 = MG.sniper_2_mission[location_ID];
		Stuff.sniper_3 = MG.sniper_3_mission[location_ID];
		Stuff.vehicle_1 = MG.vehicle_1_mission[location_ID];
		Stuff.vehicle_2 = MG.vehicle_2_mission[location_ID];
		Stuff.vehicle_3 = MG.vehicle_3_mission[location_ID];
		Stuff.aircraft_1 = MG.aircraft_1_mission[location_ID];
		Stuff.aircraft_2 = MG.aircraft_2_mission[location_ID];
		Stuff.aircraft_3 = MG.aircraft_3_mission[location_ID];
		Stuff.total_enemies = MG.total_enemies_mission[location_ID];
		Stuff.time = MG.time_mission[location_ID];
		Stuff.clear_type = MG.clear_type_mission[location_ID];
		Stuff.clear_total = MG.clear_total_mission[location_ID];
		Stuff.boss_prefab = MG.boss_prefab;
		Stuff.defend_enemy_1 = MG.defend_enemy_1_mission[location_ID];
		Stuff.defend_enemy_2 = MG.defend_enemy_2_mission[location_ID];
		Stuff.defend_enemy_3 = MG.defend_enemy_3_mission[location_ID];
		Stuff.vehicle_wait_time = MG.vehicle_wait_time_mission[location_ID];
		Stuff.aircraft_wait_time = MG.aircraft_wait_time_mission[location_ID];
		Stuff.defend_wave_enemy_amount = MG.defend_wave_enemy_amount_mission[location_ID];
		Stuff.defend_max_waves = MG.defend_max_waves_mission[location_ID];
		Stuff.enemy_win_points = MG.enemy_win_points_mission[location_ID];
		Stuff.time_to_next_wave = MG.time_to_next_wave_mission[location_ID];
	}
}
