/*
 * Collects a cola: plays a sound, shows a message and the cola button, and raises the cola-count
 * label by 1 before removing itself so it is counted once.
 */
using UnityEngine;
using UnityEngine.UI;

public class 콜라스크립트 : MonoBehaviour
{
    public GameObject 아이템줍는소리;
    public GameObject 콜라버튼;
    public GameObject 남은콜라의수텍스트;
    public GameObject 상태메세지;

    int 남은콜라의수;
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
            상태메세지.GetComponent<Text>().text = "우택이가 가장 좋아하는 콜라를 주웠다.";
            콜라버튼.SetActive(true);

            // Label value plus 1; a label that isn't an integer makes int.Parse throw before the
            // count changes.
            남은콜라의수 = int.Parse(남은콜라의수텍스트.GetComponent<Text>().text) + 1;
            남은콜라의수텍스트.GetComponent<Text>().text = 남은콜라의수.ToString();

            Destroy(gameObject);
        }
    }
}
