/*
 * Plays the tape only when a cassette player is also held. Both counts are read from their Text
 * labels, and each use takes one tape and one player together.
 */
using UnityEngine;
using UnityEngine.UI;

public class 카세트테이프버튼 : MonoBehaviour
{
    public GameObject 남은카세트테이프의수텍스트;
    public GameObject 남은카세트플레이어의수텍스트;
    public GameObject 재생할라디오소리;
    public GameObject 상태메세지;

    private int 남은카세트테이프의수;
    private int 남은카세트플레이어의수;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void 카세트테이프버튼눌림()
    {
        남은카세트테이프의수 = int.Parse(남은카세트테이프의수텍스트.GetComponent<Text>().text);
        남은카세트플레이어의수 = int.Parse(남은카세트플레이어의수텍스트.GetComponent<Text>().text);

        // With the player count at 0, the press only shows a message and changes no count or
        // sound.
        if (남은카세트플레이어의수 == 0)
        {
            상태메세지.GetComponent<Text>().text = "카세트 플레이어가 필요하다.";

            return;
        }

        상태메세지.GetComponent<Text>().text = "무슨 소리가 들린다. 잘 들어보자.";

        재생할라디오소리.GetComponent<AudioSource>().Play();

        // For example, tapes "1" and players "2" end as "0" and "1".
        남은카세트테이프의수--;
        남은카세트테이프의수텍스트.GetComponent<Text>().text = 남은카세트테이프의수.ToString();

        남은카세트플레이어의수--;
        남은카세트플레이어의수텍스트.GetComponent<Text>().text = 남은카세트플레이어의수.ToString();
    }
}
