using UnityEngine;
using System.Collections;

/// <summary>
/// The tutorial's bombs, on the object "Tutorial" beside Tutorial_Control. IntroBombs is the enemy
/// artillery that falls on the open positions while the player gets up, before any enemy is out.
/// The airstrike is the player's: Tutorial_Control sets it a second after "bombs away", one run of
/// bombs goes over the open positions, then every enemy is hit once, as level_INIT's airstrike hits
/// them, and the airstrike is cleared.
/// </summary>
[System.Serializable]
public class Tutorial_Airstrike : MonoBehaviour
{
	public bool airstrike=false;
	public position_list_script position_list;
	public GameObject bomb_prefab;
	public GameObject bomb_prefab_sound;
	public bool bomb_alternate=true;
	public int position_count=0;
	public float time_wait=0.05f;
	public float time_wait_count;
	// Seconds between two artillery shells of the intro.
	public float intro_wait=1.5f;
	// Damage payload sent with ApplyDamage: the amount, and true for the hit effect.
	public object[] sendArray=new object[2];

	public virtual void Awake(){
		position_list=GameObject.Find("position_list").GetComponent<position_list_script>();
		sendArray[0]=3000;
		sendArray[1]=true;
	}

	public virtual void Update(){
		if(airstrike)Airstrike();
	}

	/// <summary>
	/// Called every frame while airstrike is set: one bomb each time_wait seconds, one on each open
	/// position; after the last one the enemies are hit.
	/// </summary>
	public virtual void Airstrike(){
		if(time_wait_count<=0 && position_count!=position_list.open_positions.Length){
			DropBomb(position_list.open_positions[position_count].position);
			position_count+=1;
			time_wait_count=time_wait;
		}
		else if(position_count>=position_list.open_positions.Length){
			GameObject[] enemies=GameObject.FindGameObjectsWithTag("Enemy");
			foreach(GameObject enemy in enemies){
				enemy.SendMessageUpwards("ApplyDamage",sendArray,SendMessageOptions.DontRequireReceiver);
			}
			position_count=0;
			airstrike=false;
		}
		else
		time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
	}

	/// <summary>
	/// The intro's artillery: a shell on each open position in turn, intro_wait seconds apart. It
	/// hits nobody; the player's fall to 20 health is Tutorial_Control's.
	/// </summary>
	public virtual IEnumerator IntroBombs(){
		for(int i=0;i<position_list.open_positions.Length;i++){
			DropBomb(position_list.open_positions[i].position);
			yield return new WaitForSeconds(intro_wait);
		}
	}

	// Bombs alternate between the sounding prefab and the silent one, as level_INIT drops them.
	public virtual void DropBomb(Vector3 position){
		if(bomb_alternate){
			Instantiate(bomb_prefab_sound,position,Quaternion.identity);
			bomb_alternate=false;
		}
		else{
			Instantiate(bomb_prefab,position,Quaternion.identity);
			bomb_alternate=true;
		}
	}
}
