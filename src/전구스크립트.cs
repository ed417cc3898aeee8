/*
 * Adds a light bulb when the player enters. It plays a sound, shows a message and the bulb button,
 * and raises the bulb-count label by 1; the pickup then removes itself so it counts once.
 */
using UnityEngine;
using UnityEngine.UI;

public class 전구스크립트 : MonoBehaviour
{
    public GameObject 아이템줍는소리;
    public GameObject 전구버튼;
    public GameObject 남은전구의수텍스트;
    public GameObject 상태메세지;

    int 남은전구의수;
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
            상태메세지.GetComponent<Text>().text = "전구를 주웠다. 성냥보다 오래간다.";
            전구버튼.SetActive(true);

            // Label text plus 1, so "0" becomes "1"; on later pickups SetActive(true) on an
            // already active button changes nothing.
            남은전구의수 = int.Parse(남은전구의수텍스트.GetComponent<Text>().text) + 1;
            남은전구의수텍스트.GetComponent<Text>().text = 남은전구의수.ToString();

            Destroy(gameObject);
        }
    }
}
