/*
 * Toggles the phone. The Text label holding 꺼짐 or 켜짐 is the only state, and it switches the phone
 * light and the hand image together.
 */
using UnityEngine;
using UnityEngine.UI;

public class 휴대폰버튼스크립트 : MonoBehaviour
{

    public GameObject 휴대폰꺼짐켜짐텍스트;
    public GameObject 휴대폰빛;
    public GameObject 휴대폰든손이미지;
    public GameObject 상태메세지;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void 휴대폰버튼눌림()
    {
        if (휴대폰꺼짐켜짐텍스트.GetComponent<Text>().text == "꺼짐")
        {
            휴대폰꺼짐켜짐텍스트.GetComponent<Text>().text = "켜짐";

            휴대폰빛.SetActive(true);

            휴대폰든손이미지.SetActive(true);

            상태메세지.GetComponent<Text>().text = "휴대폰을 켰다. 그외 통신은 안되는듯 하다.";
        }

        else
        {
            // Any string other than 꺼짐, including 켜짐, lands here and turns the phone off without a
            // status message.
            휴대폰꺼짐켜짐텍스트.GetComponent<Text>().text = "꺼짐";

            휴대폰든손이미지.SetActive(false);

            휴대폰빛.SetActive(false);
        }
    }
}
