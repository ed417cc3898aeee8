/*
 * Checks the scripts that move between scenes: the main menu, the intro's subtitles, game over at
 * zero HP, the ending check, the game over buttons and the happy ending's subtitles. Each test
 * starts in 장면's escape level with a player and a status label, and loads the scene it needs. It
 * builds scripts with their fields wired by 연결, then drives them by direct calls, 시작, 프레임 and 닿음.
 * Loading a scene destroys every earlier object, so the scripts a test drives are built after any
 * LoadScene call it makes.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class 씬테스트 : 장면
{
    [Fact]
    public void 메인메뉴는시작하고끝내고채널을연다()
    {
        SceneManager.LoadScene(0);
        스크립트<씬전환스크립트>().다음씬으로가는버튼이눌림();
        Assert.Equal(1, 씬번호);

        bool 끝남 = false;
        Action 끝 = () => 끝남 = true;
        // quitting is a static event that outlives the test, so the handler is removed before
        // other tests can fire it.
        Application.quitting += 끝;
        스크립트<종료버튼스크립트>().종료버튼눌림();
        Application.quitting -= 끝;
        Assert.True(끝남);

        TextWriter 원래출력 = Console.Out;
        StringWriter 출력 = new StringWriter();
        // OpenURL writes the address to standard output, so the test captures that output and
        // trims the trailing newline.
        Console.SetOut(출력);
        스크립트<유튜브연결버튼스크립트>().유튜브연결버튼눌림();
        Console.SetOut(원래출력);
        Assert.Equal("https://www.youtube.com/channel/CHANNEL_ID_PLACEHOLDER", 출력.ToString().Trim());
    }

    /// <summary>
    /// Loads the intro and wires its subtitle, its voice sound and three illustrations, with only
    /// the first illustration active. It then sends Start.
    /// </summary>
    대사출력스크립트 인트로(string 첫자막)
    {
        SceneManager.LoadScene(1);
        대사출력스크립트 인트로 = 스크립트<대사출력스크립트>();
        연결(인트로, 글자(첫자막), 소리(), new GameObject("일러스트1"), 꺼진것(), 꺼진것());
        시작();
        return 인트로;
    }

    [Fact]
    public void 인트로는한줄씩넘기고마지막에탈출씬을연다()
    {
        대사출력스크립트 인트로 = this.인트로("...");
        GameObject 자막 = 인트로.자막텍스트, 일러스트1 = 인트로.전환씬일러스트1, 일러스트2 = 인트로.전환씬일러스트2, 일러스트3 = 인트로.전환씬일러스트3;

        // From "...", the first press shows the first line and plays the voice.
        인트로.다음대사버튼눌림();
        Assert.Equal("으으 이곳은 도대체 어디야...", 글(자막));
        Assert.True(재생중(인트로.대사소리));

        인트로.다음대사버튼눌림();
        Assert.False(일러스트1.activeSelf);
        Assert.True(일러스트2.activeSelf);

        // Presses three to seven each change the subtitle. After the seventh, the third
        // illustration shows and the scene is still 1.
        for (int 번째 = 3; 번째 <= 7; 번째++)
        {
            string 앞자막 = 글(자막);
            인트로.다음대사버튼눌림();
            Assert.NotEqual(앞자막, 글(자막));
        }
        Assert.Equal("흐으윽..(뚝뚝)", 글(자막));
        Assert.False(일러스트2.activeSelf);
        Assert.True(일러스트3.activeSelf);
        Assert.Equal(1, 씬번호);

        // The eighth press stops the voice and loads scene 2. A destroyed object still answers
        // GetComponent here, so the sound can be checked after the load.
        인트로.다음대사버튼눌림();
        Assert.False(재생중(인트로.대사소리));
        Assert.Equal(2, 씬번호);
    }

    [Fact]
    public void 인트로자막이점세개가아니면눌러도아무일없다()
    {
        대사출력스크립트 인트로 = this.인트로("다른 글");

        인트로.다음대사버튼눌림();

        Assert.Equal("다른 글", 글(인트로.자막텍스트));
        Assert.False(재생중(인트로.대사소리));
        Assert.Equal(1, 씬번호);
    }

    [Fact]
    public void HP가0이되면게임오버씬을연다()
    {
        메인캐릭터스크립트 캐릭터 = 플레이어.AddComponent<메인캐릭터스크립트>();
        // Fields in their declared order: fear "0", HP "20", two sounds, the inactive phone button
        // and the status message.
        연결(캐릭터, 글자("0"), 글자("20"), 소리(), 소리(), 꺼진것(), 상태메세지);
        캐릭터.HP수치텍스트.AddComponent<수치최대최소조정>().수치텍스트 = 캐릭터.HP수치텍스트;
        유리조각스크립트 유리 = 스크립트<유리조각스크립트>();
        연결(유리, 캐릭터.HP수치텍스트, 소리(), 글자("미착용"), 상태메세지);

        닿음(유리);
        프레임(1);
        Assert.Equal("0", 글(캐릭터.HP수치텍스트));

        // After the glass drops HP to 0, the next frame loads scene 3. The character was destroyed
        // by that load, so it compares equal to null.
        프레임(1);
        Assert.Equal(3, 씬번호);
        Assert.True(캐릭터 == null);
    }

    [Fact]
    public void 사진과단서가15개이상이면해피엔딩이고모자라면말한다()
    {
        엔딩확인용더미스크립트 엔딩 = 스크립트<엔딩확인용더미스크립트>();
        연결(엔딩, 글자("1"), 글자("13"), 상태메세지);

        // With the labels at 1 and 13, the touch only sets the status message and stays in scene
        // 2; at 1 and 14, it loads scene 4.
        닿음(엔딩);
        Assert.Equal("아무래도 모으지 못한 단서가 있는것 같다.", 글(상태메세지));
        Assert.Equal(2, 씬번호);

        쓰기(엔딩.모은단서수텍스트, "14");
        닿음(엔딩);
        Assert.Equal(4, 씬번호);
    }

    [Fact]
    public void 게임오버화면은다시하기와메인메뉴로간다()
    {
        // The scene is loaded again before the second button because the retry press left scene 1.
        SceneManager.LoadScene(3);
        스크립트<다시탈출시키기버튼스크립트>().다시탈출시키기버튼이눌림();
        Assert.Equal(1, 씬번호);

        SceneManager.LoadScene(3);
        스크립트<메인메뉴버튼스크립트>().메인메뉴버튼이눌림();
        Assert.Equal(0, 씬번호);
    }

    [Fact]
    public void 해피엔딩은끝까지넘기고메인메뉴로간다()
    {
        SceneManager.LoadScene(4);
        대사버튼스크립트 엔딩 = 스크립트<대사버튼스크립트>();
        연결(엔딩, 글자("..."), 글자("의사"), 꺼진것(), 꺼진것(), 꺼진것(), 꺼진것(), 소리(), 소리(), 소리());
        엔딩.말하는사람텍스트.SetActive(false);
        // Started here so that the test can see the eighth press stop it.
        엔딩.심전도소리.GetComponent<AudioSource>().Play();
        시작();
        GameObject 말하는사람 = 엔딩.말하는사람텍스트;
        GameObject[] 일러스트 = { 엔딩.해피엔딩씬일러스트1, 엔딩.해피엔딩씬일러스트2, 엔딩.해피엔딩씬일러스트3, 엔딩.해피엔딩씬일러스트4 };
        // One digit per illustration, 1 when active: "0100" means only the second illustration
        // shows.
        string 보이는일러스트() => string.Concat(Array.ConvertAll(일러스트, 그림 => 그림.activeSelf ? "1" : "0"));
        int 누른수 = 0;
        // 누른수 carries across calls, so 눌러(5) after 눌러(2) presses three more times, and each press
        // must change the subtitle.
        void 눌러(int 번째까지)
        {
            for (; 누른수 < 번째까지; 누른수++)
            {
                string 앞자막 = 글(엔딩.자막텍스트);
                엔딩.다음대사버튼눌림();
                Assert.NotEqual(앞자막, 글(엔딩.자막텍스트));
            }
        }

        눌러(1);
        Assert.Equal("1000", 보이는일러스트());
        Assert.False(말하는사람.activeSelf);
        눌러(2);
        Assert.True(말하는사람.activeSelf);
        Assert.Equal("의사", 글(말하는사람));
        눌러(5);
        Assert.Equal("간호사", 글(말하는사람));
        눌러(8);
        Assert.Equal("(시간이 흘러)", 글(엔딩.자막텍스트));
        Assert.Equal("0000", 보이는일러스트());
        Assert.False(말하는사람.activeSelf);
        Assert.False(재생중(엔딩.심전도소리));
        눌러(9);
        Assert.Equal("0100", 보이는일러스트());
        Assert.True(재생중(엔딩.파도소리));
        눌러(10);
        Assert.Equal("0010", 보이는일러스트());
        눌러(17);
        Assert.Equal("0001", 보이는일러스트());
        Assert.False(말하는사람.activeSelf);
        눌러(18);
        Assert.True(말하는사람.activeSelf);
        Assert.Equal("개발자", 글(말하는사람));
        눌러(23);
        Assert.Equal("고생하셨습니다. 개발자 Solmin 올림", 글(엔딩.자막텍스트));
        Assert.Equal(4, 씬번호);

        // The twenty-fourth press stops the wave and voice sounds and loads scene 0.
        엔딩.다음대사버튼눌림();
        Assert.False(재생중(엔딩.파도소리) || 재생중(엔딩.대사소리));
        Assert.Equal(0, 씬번호);
    }
}
