using UnityEngine;

public class 종료버튼스크립트 : MonoBehaviour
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
    /// Button handler; Application.Quit does nothing while running inside the Unity editor.
    /// </summary>
    public void 종료버튼눌림()
    {
        Application.Quit();
    }
}
