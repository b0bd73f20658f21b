/*
 * Accepts a revive either directly or through a rewarded video, as chosen by video_revive_button.
 * The direct path calls RevivePlayer at once. The video path waits for Stuff.revive_player, which
 * FreqInvoke polls every 0.3 seconds after a 1-second delay, then revives.
 */
using UnityEngine;
[System.Serializable]
public class button_revive_yes : MonoBehaviour
{
    public UnityEngine.GameObject panel_revive;

    public UnityEngine.GameObject player_death;

    public PlayerHealth playerhealth;

    public DeathEffects player_death_script;

    public bool video_revive_button;

    public button_revive_yes()
    {
    }

    public virtual void Start()
    {
        player_death = UnityEngine.GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam");
        playerhealth = UnityEngine.GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
        player_death_script = UnityEngine.GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam")
            .GetComponent(typeof(DeathEffects)) as DeathEffects;
        InvokeRepeating("FreqInvoke", 1, 0.3f);
    }

    public virtual void OnClick()
    {
        // Stuff.video_revive records which path this click took.
        Stuff.video_revive = video_revive_button;
        Vector3 position = panel_revive.transform.localPosition;
        position.y = 1400;
        panel_revive.transform.localPosition = position;
        if (!video_revive_button)
        {
            RevivePlayer();
        }
        else
        {
            Supersonic.Agent.showRewardedVideo();
        }
    }

    public virtual void FreqInvoke()
    {
        if (Stuff.revive_player)
        {
            // The flag is cleared before reviving, so each request revives once.
            Stuff.revive_player = false;
            RevivePlayer();
        }
    }

    public virtual void RevivePlayer()
    {
        // UnFreeze goes to the whole Player hierarchy before health is restored, the camera plays
        // its Null clip, and the death flags are cleared.
        GameObject.Find("Player").BroadcastMessage("UnFreeze");
        playerhealth.Revive();
        player_death.animation.Play("Null");
        player_death_script.dead = false;
        Stuff.revive_menu = false;
    }

    public virtual void Main()
    {
    }
}
