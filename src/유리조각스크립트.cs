using UnityEngine;
using UnityEngine.UI; // Text 컴포넌트 에러 안나게 하려면 문장 추가해주어야함(상단에) 

/// <summary>
/// Glass hazard. The shoe text is read before any damage, so "착용" removes the shard with no sound,
/// message or HP loss.
/// </summary>
public class 유리조각스크립트 : MonoBehaviour
{
    public GameObject HP수치텍스트;
    public GameObject 유리밟았을때내는소리;
    public GameObject 신발착용미착용텍스트;
    public GameObject 상태메세지;

    private int 남은HP;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider 충돌체) // Player가 밟았을 때만 작동
    {
        if (충돌체.tag == "Player")
        {
            if (신발착용미착용텍스트.GetComponent<Text>().text.Equals("착용"))
            {
                Destroy(this.gameObject); // 신발을 착용하고 있는경우 피해 없이 유리조각 오브젝트만 삭제됨
                return;
            }

            유리밟았을때내는소리.GetComponent<AudioSource>().Play();

            상태메세지.GetComponent<Text>().text = "눈에 보이지 않는 유리조각을 밟은것 같다.";

            // HP lives only as UI text, so the label must always hold an integer or int.Parse
            // throws. Example: "100" becomes 70.
            남은HP = int.Parse(HP수치텍스트.GetComponent<Text>().text); // 현재 체력 수치를 가져옴
            남은HP -= 30; // 남은 수치에 수치 감소분만큼 빼주고
            HP수치텍스트.GetComponent<Text>().text = 남은HP.ToString(); // 다시 수치

            // Destroyed after one hit, so the same shard never damages twice.
            Destroy(this.gameObject);
        }
    }

}
