/*
 * Steps a fixed cutscene dialogue forward one line per call, using the line currently held as the
 * position in the sequence. Start copies the subtitle label's initial text. Each call of 다음대사버튼눌림
 * matches that text against the known lines, shows the next one with a voice sound, and at two
 * points swaps the illustration. The call made on the last line stops the sound and loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class 대사출력스크립트 : MonoBehaviour
{
    public GameObject 자막텍스트;
    public GameObject 대사소리;
    public GameObject 전환씬일러스트1;
    public GameObject 전환씬일러스트2;
    public GameObject 전환씬일러스트3;


    /// <summary>
    /// Holds the current line and is the only record of progress; a line that is not in the chain
    /// matches no branch, so later calls do nothing.
    /// </summary>
    string 대사 = "";

    // Start is called before the first frame update
    void Start()
    {
        대사 = 자막텍스트.GetComponent<Text>().text;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Only one branch runs per call, because 대사 is updated inside it. Example: starting from
    /// "...", the seventh call shows the crying line and illustration 3, and the eighth loads scene
    /// 2.
    /// </summary>
    public void 다음대사버튼눌림()
    {
        if (대사.Equals("..."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "으으 이곳은 도대체 어디야...";
            자막텍스트.GetComponent<Text>().text = 대사;
        }

        else if (대사.Equals("으으 이곳은 도대체 어디야..."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "어쩌다 내가 이런곳에 오게 된거지?";
            자막텍스트.GetComponent<Text>().text = 대사;
            전환씬일러스트1.SetActive(false);
            전환씬일러스트2.SetActive(true);
        }

        else if (대사.Equals("어쩌다 내가 이런곳에 오게 된거지?"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "(머리가 깨질듯이 아프다..)";
            자막텍스트.GetComponent<Text>().text = 대사;
        }

        else if (대사.Equals("(머리가 깨질듯이 아프다..)"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "하아... 정신 차려야해";
            자막텍스트.GetComponent<Text>().text = 대사;
        }

        else if (대사.Equals("하아... 정신 차려야해"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "이곳에서 탈출할 방법을 생각해보자";
            자막텍스트.GetComponent<Text>().text = 대사;
        }

        else if (대사.Equals("이곳에서 탈출할 방법을 생각해보자"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "운다고해서 바뀌는건 없어";
            자막텍스트.GetComponent<Text>().text = 대사;
        }

        else if (대사.Equals("운다고해서 바뀌는건 없어"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "흐으윽..(뚝뚝)";
            자막텍스트.GetComponent<Text>().text = 대사;
            전환씬일러스트2.SetActive(false);
            전환씬일러스트3.SetActive(true);
        }

        else if (대사.Equals("흐으윽..(뚝뚝)"))
        {
            대사소리.GetComponent<AudioSource>().Stop();
            SceneManager.LoadScene(2);
        }
    }
}
