/*
 * Collects a key: plays a sound, shows a message and the key image, and adds 1 to the key-count
 * label that 문스크립트 spends when a door opens, then removes itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class 열쇠스크립트 : MonoBehaviour
{
    public GameObject 열쇠이미지;
    public GameObject 열쇠줍는소리;
    public GameObject 상태메세지;
    public GameObject 남은열쇠의수텍스트;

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
        if(충돌체.tag == "Player")
        {
            열쇠줍는소리.GetComponent<AudioSource>().Play();
            상태메세지.GetComponent<Text>().text = "대부분의 문을 열 수 있을것만 같은 열쇠다.";
            열쇠이미지.SetActive(true);
            // Adds to the shared label rather than a local field, so keys stack across pickups;
            // for example, 0 becomes 1.
            남은열쇠의수 = int.Parse(남은열쇠의수텍스트.GetComponent<Text>().text) + 1;
            남은열쇠의수텍스트.GetComponent<Text>().text = 남은열쇠의수.ToString();
            Destroy(gameObject);
        }
    }
}
