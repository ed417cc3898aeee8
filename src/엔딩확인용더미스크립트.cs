/*
 * Gates the ending on collected items: when the player enters, the photo and clue counts are read
 * from their labels and added together.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class 엔딩확인용더미스크립트 : MonoBehaviour
{
    public GameObject 모은사진수텍스트;
    public GameObject 모은단서수텍스트;
    public GameObject 상태메세지;

    int 모은사진수;
    int 모은단서수;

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
            모은사진수 = int.Parse(모은사진수텍스트.GetComponent<Text>().text);
            모은단서수 = int.Parse(모은단서수텍스트.GetComponent<Text>().text);

            // More than 14 means at least 15 together; 13 clues and 2 photos load scene 4. A total
            // of 14 only shows the hint, and since nothing is destroyed, re-entering checks again.
            if (모은사진수 + 모은단서수 > 14)
            {
                SceneManager.LoadScene(4);
            }

            else
            {
                상태메세지.GetComponent<Text>().text = "아무래도 모으지 못한 단서가 있는것 같다.";
            }
        }
    }
}
