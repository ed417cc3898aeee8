/*
 * Tests pickup scripts by creating each component and wiring its fields with 연결. Each test then
 * touches it with 닿음 and asserts on label text, shown objects, playing sounds, the status message
 * and whether the component was destroyed. The door, clue and glass tests reuse one label object
 * across several touches to check state carried between pickups.
 */
using UnityEngine;
using Xunit;

public class 줍기테스트 : 장면
{
    /// <summary>
    /// Each counted pickup declares the pickup sound, its button, its count label and the status
    /// message, in that order.
    /// </summary>
    void 세어줍기<T>(string 늘어난수, string 메세지) where T : MonoBehaviour, new()
    {
        T 아이템 = 스크립트<T>();
        GameObject 줍는소리 = 소리(), 버튼 = 꺼진것(), 라벨 = 글자("0");
        연결(아이템, 줍는소리, 버튼, 라벨, 상태메세지);

        닿음(아이템);

        // 늘어난수 is the label text after one pickup from "0", for example "3" for 붕대 and "10" for
        // 성냥.
        Assert.Equal(늘어난수, 글(라벨));
        Assert.True(버튼.activeSelf);
        Assert.True(재생중(줍는소리));
        Assert.Equal(메세지, 글(상태메세지));
        Assert.True(아이템 == null);
    }

    [Fact]
    public void 세는아이템을주우면그수만큼늘고버튼이보인다()
    {
        세어줍기<붕대스크립트>("3", "붕대를 주웠다. 배그에서 많이 써봤는데..");
        세어줍기<성냥스크립트>("10", "운좋게 성냥 10개를 주웠다..");
        세어줍기<전구스크립트>("1", "전구를 주웠다. 성냥보다 오래간다.");
        세어줍기<콜라스크립트>("1", "우택이가 가장 좋아하는 콜라를 주웠다.");
        세어줍기<카세트테이프스크립트>("1", "카세트 테이프다. 플레이어가 필요하다.");
        세어줍기<카세트플레이어스크립트>("1", "카세트 플레이어다. 카세트 테이프가 필요하다.");
        세어줍기<손전등베터리스크립트>("2", "손전등 베터리를 주웠다. 손전등이 있어야 쓸 수 있다.");
    }

    [Fact]
    public void 플레이어가아닌충돌체는아무것도바꾸지않는다()
    {
        붕대스크립트 붕대 = 스크립트<붕대스크립트>();
        연결(붕대, 소리(), 꺼진것(), 글자("0"), 상태메세지);
        GameObject 적 = new GameObject("적") { tag = "Enemy" };

        // The Enemy-tagged collider is sent straight through SendMessage instead of 닿음. The test
        // proves that a non-player contact leaves every wired field unchanged and keeps the
        // component alive.
        붕대.gameObject.SendMessage("OnTriggerEnter", 적.AddComponent<Collider>());

        Assert.Equal("0", 글(붕대.남은붕대의수텍스트));
        Assert.False(붕대.붕대버튼.activeSelf);
        Assert.False(재생중(붕대.아이템줍는소리));
        Assert.Equal("", 글(상태메세지));
        Assert.False(붕대 == null);
    }

    [Fact]
    public void 신발을신으면착용이라고쓴다()
    {
        신발스크립트 신발 = 스크립트<신발스크립트>();
        연결(신발, 소리(), 꺼진것(), 글자("미착용"), 상태메세지);

        닿음(신발);

        Assert.Equal("착용", 글(신발.신발착용미착용텍스트));
        Assert.True(신발.신발이미지.activeSelf);
        Assert.True(재생중(신발.아이템먹는소리));
        Assert.True(신발 == null);
    }

    [Fact]
    public void 열쇠를주우면하나늘고그림이보인다()
    {
        열쇠스크립트 열쇠 = 스크립트<열쇠스크립트>();
        // 열쇠 takes its values in a different order from the counted pickups, with the status
        // message before the count label.
        연결(열쇠, 꺼진것(), 소리(), 상태메세지, 글자("0"));

        닿음(열쇠);

        Assert.Equal("1", 글(열쇠.남은열쇠의수텍스트));
        Assert.True(열쇠.열쇠이미지.activeSelf);
        Assert.True(재생중(열쇠.열쇠줍는소리));
        Assert.True(열쇠 == null);
    }

    [Fact]
    public void 손전등을주우면베터리표시와버튼이보인다()
    {
        손전등스크립트 손전등 = 스크립트<손전등스크립트>();
        연결(손전등, 상태메세지, 소리(), 꺼진것(), 꺼진것(), 꺼진것(), 꺼진것());

        닿음(손전등);

        Assert.True(손전등.손전등버튼.activeSelf && 손전등.베터리글자텍스트.activeSelf && 손전등.베터리바.activeSelf && 손전등.베터리수치텍스트.activeSelf);
        Assert.Equal("손전등을 주웠다. 아껴쓰자.", 글(상태메세지));
        Assert.True(손전등 == null);
    }

    [Fact]
    public void 단서는모은수로글을고르고수를올린다()
    {
        // Both clues share 내용 and 모은수, so the second pickup sees the count "1" left by the first.
        // It then shows the second text and raises the count to "2".
        GameObject 내용 = 글자(""), 모은수 = 글자("0");
        단서스크립트 단서줍기()
        {
            단서스크립트 단서 = 스크립트<단서스크립트>();
            연결(단서, 꺼진것(), 소리(), 내용, 꺼진것(), 모은수, 상태메세지);
            닿음(단서);
            return 단서;
        }

        단서스크립트 첫단서 = 단서줍기();
        Assert.Equal("앞으로 내 인생은 계속 내리막길이라는 사실이 나를 두렵게 만들었다.", 글(내용));
        Assert.Equal("1", 글(모은수));
        Assert.True(첫단서.킬단서창.activeSelf && 첫단서.단서이미지.activeSelf);
        Assert.True(첫단서 == null);

        단서줍기();
        Assert.Equal("내 인생은 출구가 없는 터널속 그 자체다.", 글(내용));
        Assert.Equal("2", 글(모은수));
    }

    [Fact]
    public void 사진을주우면하나늘고창이보인다()
    {
        사진1스크립트 사진 = 스크립트<사진1스크립트>();
        연결(사진, 꺼진것(), 소리(), 꺼진것(), 글자("0"), 상태메세지);

        닿음(사진);

        Assert.Equal("1", 글(사진.모은사진수텍스트));
        Assert.True(사진.킬사진창.activeSelf && 사진.사진이미지.activeSelf);
        Assert.True(사진 == null);
    }

    [Fact]
    public void 문은열쇠가없으면잠겨있고있으면하나쓰고열린다()
    {
        문스크립트 문 = 스크립트<문스크립트>();
        // 부실문 is a plain GameObject, so the test can check whether the door destroys it.
        연결(문, new GameObject("부실문"), 글자("0"), 소리(), 소리(), 상태메세지);

        // With the key count at "0", the door plays the locked sound, shows the message and keeps
        // 부실문.
        닿음(문);
        Assert.Equal("단단히 잠겨있다. 아무래도 열쇠가 필요할것 같다.", 글(상태메세지));
        Assert.True(재생중(문.문잠겨있는소리));
        Assert.False(문.부실문 == null);

        // With "1" key, a touch spends it down to "0", plays the opening sound and destroys 부실문.
        쓰기(문.남은열쇠의수텍스트, "1");
        닿음(문);
        Assert.Equal("0", 글(문.남은열쇠의수텍스트));
        Assert.True(재생중(문.문열리는소리));
        Assert.True(문.부실문 == null);

        // Once the door is open, another touch leaves "1" unchanged, so no further key is spent.
        쓰기(문.남은열쇠의수텍스트, "1");
        닿음(문);
        Assert.Equal("1", 글(문.남은열쇠의수텍스트));
    }

    [Fact]
    public void 유리조각은HP를30깎고신발을신었으면다치지않는다()
    {
        // Both glass pieces share HP and 신발. The first piece, touched while unshod, drops HP from
        // 100 to 70.
        GameObject HP = 글자("100"), 신발 = 글자("미착용");
        유리조각스크립트 유리조각()
        {
            유리조각스크립트 유리 = 스크립트<유리조각스크립트>();
            연결(유리, HP, 소리(), 신발, 상태메세지);
            닿음(유리);
            return 유리;
        }

        유리조각스크립트 첫유리 = 유리조각();
        Assert.Equal("70", 글(HP));
        Assert.True(재생중(첫유리.유리밟았을때내는소리));
        Assert.Equal("눈에 보이지 않는 유리조각을 밟은것 같다.", 글(상태메세지));

        // With 신발 set to "착용", HP stays at 70 and no sound plays, but the glass is still
        // destroyed.
        쓰기(신발, "착용");
        유리조각스크립트 둘째유리 = 유리조각();
        Assert.Equal("70", 글(HP));
        Assert.False(재생중(둘째유리.유리밟았을때내는소리));
        Assert.True(둘째유리 == null);
    }
}
