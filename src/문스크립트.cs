using UnityEngine;
using UnityEngine.UI;

public class 문스크립트 : MonoBehaviour
{
    public GameObject 부실문;
    public GameObject 남은열쇠의수텍스트;
    public GameObject 문잠겨있는소리;
    public GameObject 문열리는소리;
    public GameObject 상태메세지;

    int 남은열쇠의수;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider 충돌체)
    {
        // Parsed on every trigger entry, including non-player colliders, so the label must always
        // hold an integer.
        남은열쇠의수 = int.Parse(남은열쇠의수텍스트.GetComponent<Text>().text);
        if (충돌체.tag == "Player")
        {
            // With zero keys the door stays closed. Otherwise one key is spent and the linked 부실문
            // object is destroyed, and this trigger with it, so walking back through spends no key.
            if (남은열쇠의수 == 0)
            {
                문잠겨있는소리.GetComponent<AudioSource>().Play();
                상태메세지.GetComponent<Text>().text = "단단히 잠겨있다. 아무래도 열쇠가 필요할것 같다.";
            }
            else
            {
                남은열쇠의수 -= 1;
                남은열쇠의수텍스트.GetComponent<Text>().text = 남은열쇠의수.ToString();
                문열리는소리.GetComponent<AudioSource>().Play();
                상태메세지.GetComponent<Text>().text = "열었다. 사용한 열쇠는 부서진것 같다.";
                Destroy(부실문);
                Destroy(gameObject);
            }
        }
    }
}
