using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spends 50 MP with no other stat effect.
/// </summary>
public class 행복한기억찾기버튼스크립트 : MonoBehaviour
{

    public GameObject MP수치텍스트;
    public GameObject 상태메세지;

    private int MP수치;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void 행복한기억찾기버튼눌림()
    {
        MP수치 = int.Parse(MP수치텍스트.GetComponent<Text>().text);

        // The cost is checked first, so MP never goes below 0 through this button.
        if (MP수치 < 50)
        {
            상태메세지.GetComponent<Text>().text = "MP가 부족하다..";

            return;
        }

        상태메세지.GetComponent<Text>().text = "철수는 아무래도 행복한 기억이 없는것 같다..";

        // Example: 70 MP leaves 20.
        MP수치 -= 50;
        MP수치텍스트.GetComponent<Text>().text = MP수치.ToString();
    }
}
