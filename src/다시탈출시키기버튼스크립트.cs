using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Restart button that reloads the escape scene.
/// </summary>
public class 다시탈출시키기버튼스크립트 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void 다시탈출시키기버튼이눌림()
    {
        // Uses build index 1, so the escape scene must stay at that position in the build
        // settings.
        SceneManager.LoadScene(1); // 탈출 씬 불러오기
    }
}
