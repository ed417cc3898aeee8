/*
 * Drains the flashlight while its object is active: every 70 frames the battery label drops by 1,
 * and every 300 frames the fear label drops by 1. When the battery reaches 0, the light object is
 * deactivated, which stops Update and freezes both timers, and the on/off label reads 꺼짐.
 */
using UnityEngine;
using UnityEngine.UI;

public class 손전등빛스크립트 : MonoBehaviour
{
    public GameObject 베터리수치텍스트;
    public GameObject 공포수치텍스트;
    public GameObject 베터리꺼짐켜짐구분텍스트;
    public GameObject 상태메세지;

    /// <summary>
    /// Two frame counters that advance together, so a frame such as 2100, a multiple of both 70 and
    /// 300, fires both timers.
    /// </summary>
    int 베터리수치프레임당감소;
    int 공포수치프레임당감소;
    int 남은베터리수치;
    int 공포수치;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        베터리수치프레임당감소 += 1;
        공포수치프레임당감소 += 1;

        if(베터리수치프레임당감소 % 70 == 0)
        {
            남은베터리수치 = int.Parse(베터리수치텍스트.GetComponent<Text>().text);
            남은베터리수치 -= 1;
            베터리수치텍스트.GetComponent<Text>().text = 남은베터리수치.ToString();

            // Only an exact 0 switches the light off; a full battery of 100 lasts 7000 frames.
            if (남은베터리수치 == 0)
            {
                상태메세지.GetComponent<Text>().text = "베터리를 다쓰고 말았다...";
                gameObject.SetActive(false);
                베터리꺼짐켜짐구분텍스트.GetComponent<Text>().text = "꺼짐";
            }
        }


        if(공포수치프레임당감소 % 300 == 0)
        {
            공포수치 = int.Parse(공포수치텍스트.GetComponent<Text>().text);
            공포수치 -= 1;
            공포수치텍스트.GetComponent<Text>().text = 공포수치.ToString();
        }
    }
}
