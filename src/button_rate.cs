/// <summary>
/// On click, sets Stuff.ad_shown to true and then opens a fixed store page URL.
/// </summary>
[System.Serializable]
public class button_rate : UnityEngine.MonoBehaviour
{
    public button_rate()
    {
    }

    public virtual void OnClick()
    {
        Stuff.ad_shown = true;
        UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.sylevik.enemystrike2");
    }

    public virtual void Main()
    {
    }
}
