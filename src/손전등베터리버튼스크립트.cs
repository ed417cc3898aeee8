using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A battery pack adds 30 and uses one pack.
/// </summary>
public class 손전등베터리버튼스크립트 : MonoBehaviour // 손전등 베터리를 + 시키는 버튼
{

    public GameObject 베터리수치텍스트;
    public GameObject 남은손전등베터리수텍스트;
    public GameObject 베터리넣는소리;
    public GameObject 상태메세지;

    private int 베터리수치;
    private int 남은손전등베터리수;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void 손전등베터리버튼눌림()
    {
        베터리수치 = int.Parse(베터리수치텍스트.GetComponent<Text>().text); // 형변환 현재 베터리 수치
        남은손전등베터리수 = int.Parse(남은손전등베터리수텍스트.GetComponent<Text>().text); // 형변환 현재 베터리조각 수치

        // Only exactly 100 is refused, so 80 becomes 110 until the clamp script sets 100.
        if (베터리수치 == 100) // 베터리가 100이다. 더 채울수 없다.
        {
            상태메세지.GetComponent<Text>().text = "베터리가 이미 꽉찼다.";

            return;
        }

        상태메세지.GetComponent<Text>().text = "손전등 베터리를 넣었다.";

        베터리넣는소리.GetComponent<AudioSource>().Play();

        // No zero check. The button relies on hiding at "0".
        남은손전등베터리수--; // 사용하면 숫자 하나 빼준다
        남은손전등베터리수텍스트.GetComponent<Text>().text = 남은손전등베터리수.ToString(); // 다시 수치를 적용
        베터리수치 += 30; // 베터리 팩을 넣었으니 회복한다.
        베터리수치텍스트.GetComponent<Text>().text = 베터리수치.ToString(); // 다시 수치를 적용
    }
}
