using UnityEngine;
using UnityEngine.UI;

public class 신발스크립트 : MonoBehaviour
{
    public GameObject 아이템먹는소리;
    public GameObject 신발이미지;
    public GameObject 신발착용미착용텍스트;
    public GameObject 상태메세지;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// The equipped state is stored only as the label text "착용". There is no count, so another
    /// pickup changes nothing further.
    /// </summary>
    private void OnTriggerEnter(Collider 충돌체)
    {
        if(충돌체.tag == "Player")
        {
            아이템먹는소리.GetComponent<AudioSource>().Play();
            신발이미지.SetActive(true);
            신발착용미착용텍스트.GetComponent<Text>().text = "착용";
            상태메세지.GetComponent<Text>().text = "낡은 신발을 신었다.";
            Destroy(gameObject);
        }
    }
}
