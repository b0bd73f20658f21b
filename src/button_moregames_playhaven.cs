/// <summary>
/// On click, opens a fixed store page URL through Application.OpenURL and changes no other state.
/// </summary>
[System.Serializable]
public class button_moregames_playhaven : UnityEngine.MonoBehaviour
{
    public button_moregames_playhaven()
    {
    }

    public virtual void OnClick()
    {
        UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.sylevik.enemystrike2");
    }

    public virtual void Main()
    {
    }
}
