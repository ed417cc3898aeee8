using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Clears the status text 500 frames after its last change.
/// </summary>
public class 상태메세지스크립트 : MonoBehaviour
{

    private string 텍스트변경비교를위한문자열 = "";

     int 매프레임재는타이머 = 0;

     int 타이머값을임시저장하는수 = 0;

    // Start is called before the first frame update
    void Start()
    {
        GetComponent<Text>().text = "";
    }

    // Update is called once per frame
    void Update()
    {
        매프레임재는타이머++;

        // A change is detected by comparing against the last seen string, so setting the same
        // message again does not restart the timer.
        if (!(텍스트변경비교를위한문자열.Equals(GetComponent<Text>().text))) // 텍스트 내용이 바뀔때마다 작동
        {
            타이머값을임시저장하는수 = 매프레임재는타이머;

            텍스트변경비교를위한문자열 = GetComponent<Text>().text; // 이후에 바뀌기 전 문자열에 바뀐 문자열 저장
        }

        // This uses ==, so clearing fires once, on exactly the 500th frame.
        if (매프레임재는타이머 - 타이머값을임시저장하는수 == 500) // 텍스트가 다른 텍스트파일로 바뀌고 500 프레임이 지나면
        {
            텍스트변경비교를위한문자열 = ""; // 다시 비우기
            GetComponent<Text>().text = ""; // 다시 비우기
        }
    }
}
