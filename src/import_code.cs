/*
 * Downloads a text file named by filename and stores its body in Stuff.loaded_code. Awake empties
 * loaded_code first, so readers see an empty string until the download finishes.
 */
using System;
using System.Collections;

[Serializable]
public class import_code : UnityEngine.MonoBehaviour
{
    public string url;
    public string filename;
    public virtual void Awake() => Stuff.loaded_code = string.Empty;
    public virtual IEnumerator Start()
    {
        url = "http://games.example/es_codes_87/" + filename + ".txt";
        UnityEngine.WWW www = new UnityEngine.WWW(url);
        yield return www;
        Stuff.loaded_code = www.text;
    }
}
