/*
 * Drinking a cola takes one from its Text count, lowers fear by 20 and raises MP by 5, with the
 * status message set first. Each value is parsed from its Text and written back to it.
 */
using UnityEngine;
using UnityEngine.UI;

public class 콜라버튼스크립트 : MonoBehaviour
{

    public GameObject MP수치텍스트;
    public GameObject 공포수치텍스트;
    public GameObject 남은콜라의수텍스트;
    public GameObject 상태메세지;

    private int 공포수치;
    private int MP수치;
    private int 남은콜라의수;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void 콜라버튼눌림()
    {
        상태메세지.GetComponent<Text>().text = "훈련소에서 마신 콜라처럼 감격스럽다..";

        남은콜라의수 = int.Parse(남은콜라의수텍스트.GetComponent<Text>().text);

        남은콜라의수--;
        남은콜라의수텍스트.GetComponent<Text>().text = 남은콜라의수.ToString();

        // For example, fear "60" and MP "10" become "40" and "15".
        공포수치 = int.Parse(공포수치텍스트.GetComponent<Text>().text) - 20;

        공포수치텍스트.GetComponent<Text>().text = 공포수치.ToString();

        MP수치 = int.Parse(MP수치텍스트.GetComponent<Text>().text) + 5;

        MP수치텍스트.GetComponent<Text>().text = MP수치.ToString();
    }
}
