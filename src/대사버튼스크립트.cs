/*
 * Advances an ending sequence one line per button press. The method wired to the button compares
 * the stored subtitle against a fixed chain of strings, and the matching branch writes the next
 * string to the subtitle Text, plays sounds and toggles the speaker label and four illustrations.
 * The stored string is the only state, and Start seeds it from the subtitle Text, so the scene's
 * starting subtitle must equal the first key or no branch ever fires. The final branch stops the
 * audio and loads build scene 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class 대사버튼스크립트 : MonoBehaviour
{
    /// <summary>
    /// Must carry a Text component; its starting text seeds the dialogue state and every branch
    /// overwrites it.
    /// </summary>
    public GameObject 자막텍스트;
    /// <summary>
    /// Shown on the second press, hidden at the time-skip step, then relabeled and shown again for
    /// the closing lines.
    /// </summary>
    public GameObject 말하는사람텍스트;
    /// <summary>
    /// Shown on the first press and hidden when the time-skip line appears.
    /// </summary>
    public GameObject 해피엔딩씬일러스트1;
    public GameObject 해피엔딩씬일러스트2;
    public GameObject 해피엔딩씬일러스트3;
    public GameObject 해피엔딩씬일러스트4;

    /// <summary>
    /// Each of these three objects needs an AudioSource; the dialogue one is replayed on most
    /// presses as a per-line cue.
    /// </summary>
    public GameObject 대사소리;
    public GameObject 심전도소리;
    public GameObject 파도소리;

    /// <summary>
    /// Current subtitle, used as the state key; each branch must set it to exactly the text of
    /// another branch's condition, or the chain stops advancing.
    /// </summary>
    private string 대사 = "";
    // Start is called before the first frame update
    void Start()
    {
       // Runs before any press, so the first comparison uses whatever text the scene placed in the
       // subtitle.
       대사 = 자막텍스트.GetComponent<Text>().text;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    
    /// <summary>
    /// Public so a UI Button's OnClick can call it. At most one branch runs per call; if 대사 matches
    /// no condition, the call does nothing.
    /// </summary>
    public void 다음대사버튼눌림()
    {
        // Example: a starting subtitle of three dots shows illustration 1 and moves to four dots;
        // the next press reveals the speaker label.
        if(대사.Equals("..."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            //대사 수정
            해피엔딩씬일러스트1.SetActive(true);
            대사 = "....";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("...."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            말하는사람텍스트.SetActive(true);
            대사 = "조금만 늦었으면 큰일날 뻔 했어.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("조금만 늦었으면 큰일날 뻔 했어."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "도대체 무슨 생각으로 이런거래?";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("도대체 무슨 생각으로 이런거래?"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "경찰한테 들은 이야기 있어?";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("경찰한테 들은 이야기 있어?"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            //말하는사람바꾸기
            말하는사람텍스트.GetComponent<Text>().text = "간호사";
            대사 = "듣기로는 집에 유서를 써놓고 한강에 뛰어내렸다고 하던데요";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("듣기로는 집에 유서를 써놓고 한강에 뛰어내렸다고 하던데요"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "그래도 다행인건 삶의 의지가 남아있어서 그런지";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("그래도 다행인건 삶의 의지가 남아있어서 그런지"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "어레스트가 빨리 잡혀서 목숨에 지장은 없어요.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }

        //일러스트 변경
        else if(대사.Equals("어레스트가 빨리 잡혀서 목숨에 지장은 없어요."))
        {
            // Scene change: the speaker label and first illustration go away, and the
            // heart-monitor source alone is stopped.
            말하는사람텍스트.SetActive(false);
            해피엔딩씬일러스트1.SetActive(false);
            //심전도 소리만 끈다
            심전도소리.GetComponent<AudioSource>().Stop();
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "(시간이 흘러)";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("(시간이 흘러)"))
        {
            // No dialogue cue on this step; the wave source starts instead and is stopped only in
            // the final branch.
            해피엔딩씬일러스트2.SetActive(true);
            파도소리.GetComponent<AudioSource>().Play();
            대사 = "(바다에 왔다.)";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("(바다에 왔다.)"))
        {
            // Swaps illustration 2 for 3, so only one of them is visible at a time.
            해피엔딩씬일러스트2.SetActive(false);
            해피엔딩씬일러스트3.SetActive(true);
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "그 일이 겪은 후 며칠이 지났다.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("그 일이 겪은 후 며칠이 지났다."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "지금도 그곳이 어디였는지.. 아니면 단순히 환상이었는지";
            자막텍스트.GetComponent<Text>().text = 대사;
        }   
        else if(대사.Equals("지금도 그곳이 어디였는지.. 아니면 단순히 환상이었는지"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "아무도 모를일이다.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("아무도 모를일이다."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "하지만 한가지 확실한 것은";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("하지만 한가지 확실한 것은"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "나는 지금 현실속에 건강하게 살아있다는 것이고";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("나는 지금 현실속에 건강하게 살아있다는 것이고"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "살아만 있으면 희망은 있다는 사실을 알고있다는 것이다.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }   
        else if(대사.Equals("살아만 있으면 희망은 있다는 사실을 알고있다는 것이다."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "언젠가 반드시 살아있길 잘했다고 생각되는 날이 왔으면 좋겠다.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("언젠가 반드시 살아있길 잘했다고 생각되는 날이 왔으면 좋겠다."))
        {
            // Swaps illustration 3 for 4; 4 stays visible until the scene is reloaded.
            해피엔딩씬일러스트3.SetActive(false);
            해피엔딩씬일러스트4.SetActive(true);
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "흐으윽...흑흑";
            자막텍스트.GetComponent<Text>().text = 대사;
        }   
        else if(대사.Equals("흐으윽...흑흑"))
        {
            말하는사람텍스트.GetComponent<Text>().text = "개발자";
            말하는사람텍스트.SetActive(true);
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "안녕하세요 제 첫 작품을 플레이해주셔서 감사합니다.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("안녕하세요 제 첫 작품을 플레이해주셔서 감사합니다."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "그리고 이렇게 엔딩까지 봐주셔서 감사합니다.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("그리고 이렇게 엔딩까지 봐주셔서 감사합니다."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "당신 덕분에 우택이는 또 다시 내일을 살아갈 수 있게 됐습니다..";
            자막텍스트.GetComponent<Text>().text = 대사;
        }   
        else if(대사.Equals("당신 덕분에 우택이는 또 다시 내일을 살아갈 수 있게 됐습니다.."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "그럼 이만 다음번에 더 재밌는 차기작으로 돌아올것을 약속드리며";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("그럼 이만 다음번에 더 재밌는 차기작으로 돌아올것을 약속드리며"))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "그때도 지금처럼 다시 만나서 이야기 나눌 수 있기를 기대하겠습니다.";
            자막텍스트.GetComponent<Text>().text = 대사;
        }
        else if(대사.Equals("그때도 지금처럼 다시 만나서 이야기 나눌 수 있기를 기대하겠습니다."))
        {
            대사소리.GetComponent<AudioSource>().Play();
            대사 = "고생하셨습니다. 개발자 Solmin 올림";
            자막텍스트.GetComponent<Text>().text = 대사;
        }   
        else if(대사.Equals("고생하셨습니다. 개발자 Solmin 올림"))
        {
            // Last line: stops the wave and dialogue sources, then loads build index 0; 대사 is left
            // unchanged because loading replaces the current scene.
            파도소리.GetComponent<AudioSource>().Stop();
            대사소리.GetComponent<AudioSource>().Stop();
            SceneManager.LoadScene(0);
        }
    }   
}
