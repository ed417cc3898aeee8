/*
 * Handles the bulb button with the same flow as the match button. It takes one bulb from its Text
 * count, spawns the light prefab at the character's x and z, and lowers fear by 10, reading and
 * writing every value as a Text string.
 */
using UnityEngine;
using UnityEngine.UI;

public class 전구버튼스크립트 : MonoBehaviour
{
    public GameObject 전구떨구는케릭터;
    public GameObject 전구떨구기효과용빛;
    public GameObject 남은전구의수텍스트;
    public GameObject 공포수치텍스트;
    public GameObject 상태메세지;
    private int 남은전구의수;
    private int 공포수치;
    private float X좌표;
    private float Z좌표;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void 전구버튼눌림()
    {
        남은전구의수 = int.Parse(남은전구의수텍스트.GetComponent<Text>().text);

        남은전구의수--;
        남은전구의수텍스트.GetComponent<Text>().text = 남은전구의수.ToString();

        X좌표 = 전구떨구는케릭터.GetComponent<Transform>().position.x;
        Z좌표 = 전구떨구는케릭터.GetComponent<Transform>().position.z;

        Instantiate(전구떨구기효과용빛, new Vector3(X좌표, 3.5f, Z좌표), 전구떨구기효과용빛.transform.rotation);

        // For example, fear text "50" becomes "40".
        공포수치 = int.Parse(공포수치텍스트.GetComponent<Text>().text) - 10;

        공포수치텍스트.GetComponent<Text>().text = 공포수치.ToString();
    }
}
