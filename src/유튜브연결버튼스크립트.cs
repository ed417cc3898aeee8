using UnityEngine;

public class 유튜브연결버튼스크립트 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Button handler that hands this address to the platform, which opens it outside the game.
    /// </summary>
    public void 유튜브연결버튼눌림()
    {
        Application.OpenURL("https://www.youtube.com/channel/CHANNEL_ID_PLACEHOLDER");
    }
}
