// The start: does the engine's part for one play, with the stand-in for the Unity engine in stubs/UnityEngine. The
// scenes are not in the project, so each is built here once the active scene says it is loaded, with just the objects
// that the steps touch, their labels at their starting values, and the scripts' fields wired as the scene wires them.
using System;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class 예제
{
    /// <summary>
    /// Indexed by build index: 0 builds and plays the main menu, 1 the intro and 2 the escape
    /// level. No builder exists for any higher index, so the loop in Main stops there.
    /// </summary>
    static readonly Action[] 씬들 = { 메인메뉴, 인트로, 탈출 };

    static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        // Starts at -1 so that the first pass runs for scene 0, which SceneManager reports before
        // any LoadScene call.
        int 지난씬 = -1;
        bool 끝남 = false;
        Application.quitting += () => 끝남 = true;

        // The play ends when a pass finishes in the scene it began in, such as the escape level
        // when its steps load no other scene. It also ends on Quit, or on a scene past the end of
        // 씬들.
        while (!끝남 && 씬번호 != 지난씬 && 씬번호 < 씬들.Length)
        {
            지난씬 = 씬번호;
            Console.WriteLine($"== 씬 {씬번호}");
            씬들[씬번호]();
        }
    }

    static int 씬번호 => SceneManager.GetActiveScene().buildIndex;

    static void 메인메뉴()
    {
        // Per the scene tests, pressing this button loads scene 1, so the next pass of Main builds
        // the intro.
        씬전환스크립트 시작버튼 = 스크립트<씬전환스크립트>();
        모두에게("Start");

        시작버튼.다음씬으로가는버튼이눌림();
        Console.WriteLine("시작 버튼을 눌렀다");
    }

    static void 인트로()
    {
        대사출력스크립트 다음버튼 = 스크립트<대사출력스크립트>();
        // The subtitle must start as "...", because the scene tests show that a press does nothing
        // from any other text.
        다음버튼.자막텍스트 = 글자("..."); 다음버튼.대사소리 = 소리();
        // Only the first illustration starts active; later presses switch to the second and then
        // the third.
        다음버튼.전환씬일러스트1 = new GameObject("전환씬일러스트1"); 다음버튼.전환씬일러스트2 = 꺼진것(); 다음버튼.전환씬일러스트3 = 꺼진것();
        모두에게("Start");

        // Per the scene tests, the eighth press loads scene 2. LoadScene has already emptied the
        // root list by then, so that pass's Update reaches no objects.
        while (씬번호 == 1)
        {
            Console.WriteLine($"자막: {글(다음버튼.자막텍스트)}");
            다음버튼.다음대사버튼눌림();
            모두에게("Update");
        }
    }

    static void 탈출()
    {
        GameObject 플레이어 = new GameObject("플레이어") { tag = "Player" };
        Collider 충돌체 = 플레이어.AddComponent<Collider>();
        // Every script below shares this one status label, and 단계 prints it after each step.
        GameObject 상태메세지 = 글자("");
        상태메세지.AddComponent<상태메세지스크립트>();
        GameObject HP = 글자("100"), 공포 = 글자("0"), 붕대수 = 글자("0"), 열쇠수 = 글자("0");
        // The HP label carries its own clamping script, pointed at the label itself.
        HP.AddComponent<수치최대최소조정>().수치텍스트 = HP;

        메인캐릭터스크립트 캐릭터 = 플레이어.AddComponent<메인캐릭터스크립트>();
        캐릭터.공포수치텍스트 = 공포; 캐릭터.HP수치텍스트 = HP; 캐릭터.심장소리 = 소리();
        캐릭터.휴대폰문자소리 = 소리(); 캐릭터.휴대폰버튼 = 꺼진것(); 캐릭터.상태메세지 = 상태메세지;

        유리조각스크립트 유리 = 스크립트<유리조각스크립트>();
        유리.HP수치텍스트 = HP; 유리.유리밟았을때내는소리 = 소리(); 유리.신발착용미착용텍스트 = 글자("미착용"); 유리.상태메세지 = 상태메세지;

        // Built on an inactive object, so the script neither wakes nor gets Start or Update until
        // its object is activated. Step three calls its press method directly, which works either
        // way.
        붕대버튼스크립트 붕대버튼 = 꺼진것().AddComponent<붕대버튼스크립트>();
        붕대버튼.HP수치텍스트 = HP; 붕대버튼.남은붕대수텍스트 = 붕대수; 붕대버튼.붕대감는소리 = 소리(); 붕대버튼.상태메세지 = 상태메세지;
        붕대스크립트 붕대 = 스크립트<붕대스크립트>();
        붕대.아이템줍는소리 = 소리(); 붕대.붕대버튼 = 붕대버튼.gameObject; 붕대.남은붕대의수텍스트 = 붕대수; 붕대.상태메세지 = 상태메세지;

        문스크립트 문 = 스크립트<문스크립트>();
        // 단계 reports the door as open once this object is destroyed, because a destroyed Object
        // compares equal to null.
        문.부실문 = new GameObject("부실문"); 문.남은열쇠의수텍스트 = 열쇠수; 문.문잠겨있는소리 = 소리(); 문.문열리는소리 = 소리(); 문.상태메세지 = 상태메세지;

        열쇠스크립트 열쇠 = 스크립트<열쇠스크립트>();
        열쇠.열쇠이미지 = 꺼진것(); 열쇠.열쇠줍는소리 = 소리(); 열쇠.상태메세지 = 상태메세지; 열쇠.남은열쇠의수텍스트 = 열쇠수;
        모두에게("Start");

        // Runs one action, then a single frame of Update, then prints the status message and every
        // label.
        void 단계(string 무엇, Action 행동)
        {
            행동();
            모두에게("Update");
            Console.WriteLine($"{무엇}: {글(상태메세지)}");
            Console.WriteLine($"  HP {글(HP)}, 공포 {글(공포)}, 붕대 {글(붕대수)}, 열쇠 {글(열쇠수)}, 문 {(문.부실문 == null ? "열림" : "닫힘")}");
        }

        void 닿음(MonoBehaviour 트리거)
        {
            // The trigger gets the player's collider as the argument of OnTriggerEnter; an
            // inactive or destroyed trigger gets nothing.
            트리거.gameObject.SendMessage("OnTriggerEnter", 충돌체);
        }

        단계("유리조각을 밟았다", () => 닿음(유리));
        단계("붕대에 닿았다", () => 닿음(붕대));
        단계("붕대 버튼을 눌렀다", 붕대버튼.붕대버튼눌림);
        단계("문에 닿았다", () => 닿음(문));
        단계("열쇠에 닿았다", () => 닿음(열쇠));
        단계("문에 다시 닿았다", () => 닿음(문));
        단계("휴대폰이 울릴 때까지 기다렸다", () =>
        {
            // The phone button starts inactive, so this loop runs frame after frame until a script
            // activates it.
            while (!캐릭터.휴대폰버튼.activeSelf)
            {
                모두에게("Update");
            }
        });
    }

    static void 모두에게(string 메시지)
    {
        // GetRootGameObjects returns a copy of the list. Objects made during this pass wait for
        // the next message, and objects destroyed during it are skipped.
        foreach (GameObject 오브젝트 in SceneManager.GetActiveScene().GetRootGameObjects())
        {
            오브젝트.SendMessage(메시지);
        }
    }

    static T 스크립트<T>() where T : MonoBehaviour, new()
    {
        // The new object is active, so the script wakes as soon as it is added.
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static GameObject 글자(string 시작값)
    {
        GameObject 라벨 = new GameObject(시작값);
        라벨.AddComponent<Text>().text = 시작값;
        return 라벨;
    }

    static string 글(GameObject 라벨)
    {
        return 라벨.GetComponent<Text>().text;
    }

    static GameObject 소리()
    {
        GameObject 소리 = new GameObject("소리");
        소리.AddComponent<AudioSource>();
        return 소리;
    }

    static GameObject 꺼진것()
    {
        GameObject 오브젝트 = new GameObject("꺼진것");
        // An inactive object gets no messages, and behaviours added to it do not wake until it is
        // activated.
        오브젝트.SetActive(false);
        return 오브젝트;
    }
}
