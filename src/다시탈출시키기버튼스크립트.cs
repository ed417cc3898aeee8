using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Restart button that loads the intro again, whose last line leads back into the escape scene.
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
        // Uses build index 1, the intro, so the intro must stay at that position in the build
        // settings.
        SceneManager.LoadScene(1); // 탈출 씬 불러오기
    }
}
