using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A bandage heals 20 HP and uses one bandage.
/// </summary>
public class 붕대버튼스크립트 : MonoBehaviour
{
    public GameObject HP수치텍스트;
    public GameObject 남은붕대수텍스트;
    public GameObject 붕대감는소리;
    public GameObject 상태메세지;

    private int HP수치;
    private int 남은붕대수;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void 붕대버튼눌림()
    {
        HP수치 = int.Parse(HP수치텍스트.GetComponent<Text>().text); // 형변환 현재 체력 수치
        남은붕대수 = int.Parse(남은붕대수텍스트.GetComponent<Text>().text); // 형변환 현재 붕대 수치

        // Only exactly 100 is refused, so 95 heals to 115, which the clamp script reduces to 100.
        if (HP수치 == 100)
        {
            상태메세지.GetComponent<Text>().text = "다친곳이 없다.";

            return;
        }

        상태메세지.GetComponent<Text>().text = "붕대를 사용했다. 좀 덜아프다.";

        붕대감는소리.GetComponent<AudioSource>().Play();

        // No zero check here. The button relies on being hidden when the count reaches "0".
        남은붕대수--; // 사용하면 숫자 하나 빼준다
        남은붕대수텍스트.GetComponent<Text>().text = 남은붕대수.ToString(); // 다시 수치를 적용
        HP수치 += 20; // 붕대를 감았으니 체력이 오른다.
        HP수치텍스트.GetComponent<Text>().text = HP수치.ToString(); // 다시 수치를 적용
    }
}
