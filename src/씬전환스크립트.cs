using UnityEngine;
using UnityEngine.SceneManagement;

public class 씬전환스크립트 : MonoBehaviour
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
    /// Button handler that loads the scene at build index 1, replacing the current scene.
    /// </summary>
    public void 다음씬으로가는버튼이눌림() 
    {
        SceneManager.LoadScene(1);
    }
}
