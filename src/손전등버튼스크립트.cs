/*
 * Toggles the flashlight. A Text holding either 꺼짐 or 켜짐 is the on/off state, and the light object
 * is switched on only when the battery Text parses to more than zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class 손전등버튼스크립트 : MonoBehaviour
{
    public GameObject 상태메세지;
    public GameObject 베터리수치;
    public GameObject 손전등켜짐꺼짐구분텍스트;
    public GameObject 실제로켜질손전등빛;
    private int 베터리남은수치;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void 손전등버튼눌림()
    {
        베터리남은수치 = int.Parse(베터리수치.GetComponent<Text>().text);

        // Any other string in the state Text matches neither branch, so the press does nothing.
        if (손전등켜짐꺼짐구분텍스트.GetComponent<Text>().text.Equals("꺼짐"))
        {
            // An empty battery leaves the state at 꺼짐, keeps the light off and reports it in the
            // status message.
            if (베터리남은수치 == 0)
            {
                상태메세지.GetComponent<Text>().text = "아무래도 베터리가 다 닳은것 같다.";

                손전등켜짐꺼짐구분텍스트.GetComponent<Text>().text = "꺼짐";

                실제로켜질손전등빛.SetActive(false);
            }

            if (베터리남은수치 > 0)
            {
                손전등켜짐꺼짐구분텍스트.GetComponent<Text>().text = "켜짐";

                실제로켜질손전등빛.SetActive(true);
            }
        }

        else if (손전등켜짐꺼짐구분텍스트.GetComponent<Text>().text.Equals("켜짐"))
        {
            손전등켜짐꺼짐구분텍스트.GetComponent<Text>().text = "꺼짐";

            실제로켜질손전등빛.SetActive(false);
        }
    }
}
