/*
 * Picks up bandages when the player walks in. It plays a sound, shows a message, reveals the
 * bandage button and adds 3 to the bandage-count label, then removes itself so it is collected
 * once.
 */
using UnityEngine;
using UnityEngine.UI;

public class 붕대스크립트 : MonoBehaviour
{
    public GameObject 아이템줍는소리;
    public GameObject 붕대버튼;
    public GameObject 남은붕대의수텍스트;
    public GameObject 상태메세지;

    int 남은붕대의수;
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
            상태메세지.GetComponent<Text>().text = "붕대를 주웠다. 배그에서 많이 써봤는데..";
            붕대버튼.SetActive(true);

            // The count lives in the label, so the new total is the label's current value plus 3;
            // for example, 2 becomes 5.
            남은붕대의수 = int.Parse(남은붕대의수텍스트.GetComponent<Text>().text) + 3;
            남은붕대의수텍스트.GetComponent<Text>().text = 남은붕대의수.ToString();

            Destroy(gameObject);
        }
    }
}
