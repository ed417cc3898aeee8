/*
 * Collects a cassette player: plays a sound, shows a message and the player button, and raises the
 * player-count label by 1, then removes the pickup so it counts only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class 카세트플레이어스크립트 : MonoBehaviour
{
    public GameObject 아이템줍는소리;
    public GameObject 카세트플레이어버튼;
    public GameObject 남은카세트플레이어의수텍스트;
    public GameObject 상태메세지;

    int 남은카세트플레이어의수;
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
            상태메세지.GetComponent<Text>().text = "카세트 플레이어다. 카세트 테이프가 필요하다.";
            카세트플레이어버튼.SetActive(true);

            // Adds 1 to the label's current value, so repeated pickups stack; for example, 1
            // becomes 2.
            남은카세트플레이어의수 = int.Parse(남은카세트플레이어의수텍스트.GetComponent<Text>().text) + 1;
            남은카세트플레이어의수텍스트.GetComponent<Text>().text = 남은카세트플레이어의수.ToString();

            Destroy(gameObject);
        }
    }
}
