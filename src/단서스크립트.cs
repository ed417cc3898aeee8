/*
 * Turns touching a clue into one step of a fixed sequence. The shared clue-count label picks which
 * text appears, then the count goes up by 1 and the pickup is removed. The count lives only in
 * 모은단서수텍스트, so every clue object reads and writes the same label. Which text shows depends on how
 * many clues were found before, not on which object is touched. 엔딩확인용더미스크립트 later adds this label
 * to the photo count to decide the ending.
 */
using UnityEngine;
using UnityEngine.UI;

public class 단서스크립트 : MonoBehaviour
{
    public GameObject 킬단서창;
    public GameObject 단서줍는소리;

    public GameObject 단서내용;
    public GameObject 단서이미지;

    public GameObject 모은단서수텍스트;
    public GameObject 상태메세지;

    /// <summary>
    /// Working copy of the label's value; it is re-read from the label on each pickup, so nothing
    /// here carries over between pickups.
    /// </summary>
    int 모은단서수;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Runs for any collider entering this trigger, but only one tagged Player does anything.
    /// </summary>
    private void OnTriggerEnter(Collider 충돌체)
    {
        if (충돌체.tag == "Player")
        {
            // Parsed before anything else changes, so a label that isn't an integer makes
            // int.Parse throw and the pickup has no effect.
            모은단서수 = int.Parse(모은단서수텍스트.GetComponent<Text>().text);
            단서이미지.SetActive(true);
            단서줍는소리.GetComponent<AudioSource>().Play();
            상태메세지.GetComponent<Text>().text = "무슨 뜻일까....";

            // Counts 0 through 16 each have their own text; at 17 or more no branch matches and
            // 단서내용 keeps whatever it last showed. Example: the first pickup reads 0 and shows the
            // first text, and the second reads 1.
            if (모은단서수 == 0)
            {
                단서내용.GetComponent<Text>().text = "앞으로 내 인생은 계속 내리막길이라는 사실이 나를 두렵게 만들었다.";
            }

            else if (모은단서수 == 1)
            {
                단서내용.GetComponent<Text>().text = "내 인생은 출구가 없는 터널속 그 자체다.";
            }

            else if (모은단서수 == 2)
            {
                단서내용.GetComponent<Text>().text = "인생을 돌이켜보면 가끔 영화 '나비효과' 감독판 주인공의 선택을 이해하게 된다.";
            }

            else if (모은단서수 == 3)
            {
                단서내용.GetComponent<Text>().text = "얼굴이 못생기면 성격도 안좋을때가 많다.\r\n태어날때부터 성격이 안좋았던건지는 모르겠지만.";
            }

            else if (모은단서수 == 4)
            {
                단서내용.GetComponent<Text>().text = "콩심은데 콩나고 팥심은데 팥난다.";
            }

            else if (모은단서수 == 5)
            {
                단서내용.GetComponent<Text>().text = "끊임없이 주위에서 소리가 들린다.\r\n누구누구는 어디 다니는데 너는 앞으로 뭐하고 살거니.";
            }

            else if (모은단서수 == 6)
            {
                단서내용.GetComponent<Text>().text = "가끔 거울을 보며 생각한다.\r\n못생겼다.";
            }

            else if (모은단서수 == 7)
            {
                단서내용.GetComponent<Text>().text = "출산율이 낮다는 뉴스를 보며 생각한다.\r\n지금도 일자리가 없는데 인구가 줄어드는게 뭐가 문제라는거야?";
            }

            else if (모은단서수 == 8)
            {
                단서내용.GetComponent<Text>().text = "매번 이력서 탈락에서 떨어질때마다 문득 그런 생각이 든다.\r\n일할곳도 없는데 도대체 나는 왜 태어난거야?";
            }

            else if (모은단서수 == 9)
            {
                단서내용.GetComponent<Text>().text = "어른들은 말한다. 일할곳이 없으면 공사장이나 가라고\r\n공부은 안하고 사무직만 찾으니 저런거라고\r\n그래도 공사장은 가고싶지 않다. 그만 살고싶다.";
            }

            else if (모은단서수 == 10)
            {
                단서내용.GetComponent<Text>().text = "사람들은 계속 말한다. 노력을 안해서 그렇다고.\r\n그래.. 이 모든건 노력을 안해서 그렇다.";
            }

            else if (모은단서수 == 11)
            {
                단서내용.GetComponent<Text>().text = "이 세상에서 나를 좋아하는 사람은 단 한명도 없었다.\r\n아마도 나에게 단단히 문제가 있는 것 같다.";
            }

            else if (모은단서수 == 12)
            {
                단서내용.GetComponent<Text>().text = "90년대에 만연한 남아선호사상은 큰 변화를 일으키진 않았다.\r\n" +
                    "그러나 그들이 본격적으로 사회에 진출하면 이야기는 달라진다.\r\n" +
                    "피해는 고스란히 능력없고 못생긴 남자들에게 돌아왔다.";
            }

            else if (모은단서수 == 13)
            {
                단서내용.GetComponent<Text>().text = "못생긴 부모가 못생긴 자식을 낳는다.\r\n" +
                    "가난한 부모가 자식에게 가난을 물려준다.\r\n" +
                    "문제는 둘 다 가진 부모가 있다는 것이다.";
            }

            else if (모은단서수 == 14)
            {
                단서내용.GetComponent<Text>().text = "태어나는건 선택이 아니었지만\r\n" +
                    "죽음은 선택 할 수 있다는 점에 위로받는다.";
            }

            else if (모은단서수 == 15)
            {
                단서내용.GetComponent<Text>().text = "때때로 남자라서 자식이 있었으면 좋다고 생각한다.\r\n" +
                    "그러나 얼마 안 가 내 상판대기를 닮은 아이가 대한민국을 살 생각을 하면\r\n" +
                    "눈앞이 깜깜해진다.";
            }

            else if (모은단서수 == 16)
            {
                단서내용.GetComponent<Text>().text = "독일에서 자행됐던 T4작전은\r\n" +
                    "몸에 장애가 있거나 유독 못생긴 사람들의 유전자를 절멸한다는 목표하에\r\n" +
                    "불임으로 만드는 수술을 진행했다.\r\n" +
                    "지금 시대에 태어난게 다행이다.";
            }

            // The count is raised only after the text is chosen, so the next pickup reads a value
            // one higher and shows the next text.
            킬단서창.SetActive(true);
            모은단서수 += 1;
            모은단서수텍스트.GetComponent<Text>().text = 모은단서수.ToString();
            // Removing the pickup stops it from counting again if the player leaves and re-enters.
            Destroy(gameObject);
        }
    }
}
