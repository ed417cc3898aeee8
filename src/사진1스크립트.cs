/*
 * Collects one photo when the player enters the trigger. It shows the photo window and image,
 * raises the shared photo-count label by 1, then removes itself. 엔딩확인용더미스크립트 adds that label to
 * the clue count.
 */
using UnityEngine;
using UnityEngine.UI;

public class 사진1스크립트 : MonoBehaviour
{
    public GameObject 킬사진창;
    public GameObject 사진줍는소리;
    public GameObject 사진이미지;
    public GameObject 모은사진수텍스트;
    public GameObject 상태메세지;

    int 모은사진수;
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
            사진줍는소리.GetComponent<AudioSource>().Play();
            상태메세지.GetComponent<Text>().text = "우택이의 어릴적 사진이다. 저때는 참 행복했지..";
            킬사진창.SetActive(true);
            사진이미지.SetActive(true);

            // Read fresh from the label each time, so several photo objects that share the label
            // add up; for example, 0 becomes 1.
            모은사진수 = int.Parse(모은사진수텍스트.GetComponent<Text>().text) + 1;
            모은사진수텍스트.GetComponent<Text>().text = 모은사진수.ToString();
            Destroy(gameObject);
        }
    }
}
