/// <summary>
/// Shows a purchase receipt for one of ten packs when another component writes that pack's name
/// into Stuff.show_receipt. Start hides all packs and then polls the shared string every 0.2
/// seconds. A recognised name activates its pack object and moves this panel on screen. After any
/// non-empty value, the request is cleared, the pack list is moved away and the attached sound is
/// played.
/// </summary>
[System.Serializable]
public class show_IAPpack_receipt : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject pack_a;

	public UnityEngine.GameObject pack_b;

	public UnityEngine.GameObject pack_c;

	public UnityEngine.GameObject pack_d;

	public UnityEngine.GameObject pack_e;

	public UnityEngine.GameObject pack_f;

	public UnityEngine.GameObject pack_g;

	public UnityEngine.GameObject pack_h;

	public UnityEngine.GameObject pack_i;

	public UnityEngine.GameObject pack_j;

	public UnityEngine.GameObject this_panel;

	public UnityEngine.GameObject IAP_packs;

	public virtual void Start()
	{
		// Replaces any inspector value, so the panel that gets moved is always the object this
		// script sits on.
		this_panel = gameObject;
		TurnOffPacks();
		// The first poll runs 0.1 seconds after Start and later ones every 0.2 seconds, so a
		// receipt can take up to about 0.2 seconds to appear.
		InvokeRepeating("FreqInvoke", 0.1f, 0.2f);
	}

	public virtual void TurnOffPacks()
	{
		pack_a.SetActive(false);
		pack_b.SetActive(false);
		pack_c.SetActive(false);
		pack_d.SetActive(false);
		pack_e.SetActive(false);
		pack_f.SetActive(false);
		pack_g.SetActive(false);
		pack_h.SetActive(false);
		pack_i.SetActive(false);
		pack_j.SetActive(false);
	}

	/// <summary>
	/// Only Start calls TurnOffPacks in this file, so a pack switched on here stays active when a
	/// later receipt shows another.
	/// </summary>
	public virtual void FreqInvoke()
	{
		// A null value also passes this test. It matches no pack and is then reset to empty.
		if (Stuff.show_receipt != string.Empty)
		{
			string key = Stuff.show_receipt;
			if (key == "pack_a")
			{
				pack_a.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_b")
			{
				pack_b.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_c")
			{
				pack_c.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_d")
			{
				pack_d.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_e")
			{
				pack_e.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_f")
			{
				pack_f.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_g")
			{
				pack_g.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_h")
			{
				pack_h.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_i")
			{
				pack_i.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			else if (key == "pack_j")
			{
				pack_j.SetActive(true);
				this_panel.transform.localPosition = new UnityEngine.Vector3(0f, -30f, -20f);
			}
			// These steps run for any non-empty value, including unrecognised names for which no
			// pack was shown and the panel was not moved.
			Stuff.show_receipt = string.Empty;
			IAP_packs.transform.localPosition = new UnityEngine.Vector3(-2000f, -1200f, 0f);
			// Checking isPlaying first keeps a sound that is already playing from restarting.
			if (!GetComponent<UnityEngine.AudioSource>().isPlaying)
			{
				GetComponent<UnityEngine.AudioSource>().Play();
			}
		}
	}

	public virtual void Main()
	{
	}
}
