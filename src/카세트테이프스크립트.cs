/*
 * Collects a cassette tape: plays a sound, shows a message and the cassette button, and raises the
 * tape-count label by 1 before the pickup removes itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class 카세트테이프스크립트 : MonoBehaviour
{
    public GameObject 아이템줍는소리;
    public GameObject 카세트버튼;
    public GameObject 남은카세트의수텍스트;
    public GameObject 상태메세지;

    int 남은카세트의수;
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
        if (충돌체.tag == "Player")
        {
            아이템줍는소리.GetComponent<AudioSource>().Play();
            상태메세지.GetComponent<Text>().text = "카세트 테이프다. 플레이어가 필요하다.";
            카세트버튼.SetActive(true);

            // Label value plus 1; tapes and players are counted in separate labels by separate
            // scripts.
            남은카세트의수 = int.Parse(남은카세트의수텍스트.GetComponent<Text>().text) + 1;
            남은카세트의수텍스트.GetComponent<Text>().text = 남은카세트의수.ToString();

            Destroy(gameObject);
        }
    }
}
