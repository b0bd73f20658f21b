/*
 * Debug label that prints Stuff's enemy spawn and kill counters each frame, beside the spawner's
 * own counts. Start caches this object's UILabel, waits 0.2 seconds, finds the _SuperSpawner
 * object's InfantrySpawner_script and then sets ready. Update writes nothing until ready is true.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class debug_gameplay : MonoBehaviour
{
    public InfantrySpawner_script infantry_spawner;
    public UILabel debug_text;
    public bool ready;
    public virtual IEnumerator Start()
    {
        debug_text = (UILabel) GetComponent(typeof(UILabel));
        // If no _SuperSpawner exists after this delay, Find returns null and GetComponent throws,
        // so ready stays false and the label is never written.
        yield return new WaitForSeconds(0.2f);
        infantry_spawner = (InfantrySpawner_script) GameObject.Find("_SuperSpawner").GetComponent(typeof(InfantrySpawner_script));
        ready = true;
    }
    public virtual void Update()
    {
        // The last part indexes enemy by enemy_select, so that index must lie inside the spawner's
        // enemy array.
        if (ready)
        debug_text.text = "Stuff.total_enemy_spawns:  " + Stuff.total_enemy_spawns + "\nStuff.total_enemies:  " + Stuff.total_enemies + "\nStuff.infantry_onscreen:  " + Stuff.infantry_onscreen + "\nStuff.infantry_spawned_count:  " + Stuff.infantry_spawned_count + " from Brain" + "\nStuff.level_kills:  " + Stuff.level_kills + "\n\nFROM SPAWNER:\nenemy_amount spawned:  " + infantry_spawner.enemy_amount + "\nenemy_spawned:  " + infantry_spawner.enemy[infantry_spawner.enemy_select].name;
    }
}
