/*
 * Drives the player's fear and health by counting frames, storing the values in UI labels. Every
 * 100 frames fear rises by 1, with messages at 10, 40 and 70. Every 80 frames: fear of exactly 90
 * starts the heartbeat, fear below 90 stops it, and fear above 90 costs 5 HP. An HP label reading
 * 0 loads scene 3, and frame 7000 reveals the phone button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class 메인캐릭터스크립트 : MonoBehaviour
{
    public GameObject 공포수치텍스트;
    public GameObject HP수치텍스트;
    public GameObject 심장소리;

    public GameObject 휴대폰문자소리;
    public GameObject 휴대폰버튼;
    public GameObject 상태메세지;

    /// <summary>
    /// Counts frames since this component started, so timing depends on frame rate: at 60 frames
    /// per second, fear rises about every 1.7 seconds.
    /// </summary>
    int 프레임당증가;

    int 공포수치;
    int HP수치;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        프레임당증가 += 1;

        if (프레임당증가 % 100 == 0)
        {
            공포수치 = int.Parse(공포수치텍스트.GetComponent<Text>().text);
            공포수치 += 1;
            공포수치텍스트.GetComponent<Text>().text = 공포수치.ToString();

            if(공포수치 == 10)
            {
                상태메세지.GetComponent<Text>().text = "우택이는 빨리 집에 가고싶다...";
            }
            if (공포수치 == 40)
            {
                상태메세지.GetComponent<Text>().text = "무서워서 눈물이 나올것만 같다..";
            }
            if (공포수치 == 70)
            {
                상태메세지.GetComponent<Text>().text = "눈물이 앞을 가린다..";
            }
        }


        if(프레임당증가 % 80 == 0)
        {
            // The label is read again, so fear lowered by an item since the last tick counts.
            공포수치 = int.Parse(공포수치텍스트.GetComponent<Text>().text);
            if(공포수치 == 90)
            {
                상태메세지.GetComponent<Text>().text = "심장이 쿵쾅거려서 미칠것같다.";
                심장소리.GetComponent<AudioSource>().Play();
            }

            if(공포수치 < 90)
            {
                심장소리.GetComponent<AudioSource>().Stop();
            }

            if(공포수치 > 90)
            {
                HP수치 = int.Parse(HP수치텍스트.GetComponent<Text>().text);
                HP수치 -= 5;
                HP수치텍스트.GetComponent<Text>().text = HP수치.ToString();
            }
        }


        // Checked every frame, not only on damage ticks, and it needs exactly 0; starting HP of
        // 100 reaches it after 20 damage ticks of 5.
        if (int.Parse(HP수치텍스트.GetComponent<Text>().text) == 0)
        {
            SceneManager.LoadScene(3);
        }


        // The counter only increases, so this equality fires once in this component's lifetime.
        if(프레임당증가 == 7000)
        {
            상태메세지.GetComponent<Text>().text = "뭐지 휴대폰이 있었나?";
            휴대폰문자소리.GetComponent<AudioSource>().Play();
            휴대폰버튼.SetActive(true);
        }
    }
}
