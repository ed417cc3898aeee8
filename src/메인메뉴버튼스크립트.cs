using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Button that returns to the main menu scene.
/// </summary>
public class 메인메뉴버튼스크립트 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void 메인메뉴버튼이눌림()
    {
        // Uses build index 0, so the menu must stay first in the build settings.
        SceneManager.LoadScene(0); // 메인 메뉴 씬 불러오기
    }
}
