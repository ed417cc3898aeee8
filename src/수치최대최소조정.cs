using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Clamps the text value into 0 to 100 every frame. Other scripts may overshoot, and the value is
/// corrected here.
/// </summary>
public class 수치최대최소조정 : MonoBehaviour // 피,배터리 수치 관리용
{

    public GameObject 수치텍스트;

    private int 수치;

    

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        수치 = int.Parse(수치텍스트.GetComponent<Text>().text);

        // Example: a bandage at 90 gives 110, which is written back as 100.
        if (수치 > 100) // 피와 배터리는 최대 양이 100이다.
        {
            수치 = 100;
            수치텍스트.GetComponent<Text>().text = 수치.ToString();
        }

        if (수치 < 0) // 피 수치가 0이하로 떨어진다면
        {
            수치 = 0; // 피는 0이다.
            수치텍스트.GetComponent<Text>().text = 수치.ToString();
        }
    }
}
