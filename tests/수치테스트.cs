using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class 수치테스트 : 장면
{
    [Fact]
    public void 최대최소조정은수치를0에서100사이로둔다()
    {
        수치최대최소조정 조정 = 스크립트<수치최대최소조정>();
        조정.수치텍스트 = 글자("110");

        프레임(1);
        Assert.Equal("100", 글(조정.수치텍스트));

        쓰기(조정.수치텍스트, "-10");
        프레임(1);
        Assert.Equal("0", 글(조정.수치텍스트));
    }

    [Fact]
    public void 채우기는수치의100분의1이다()
    {
        수치에따른채우기스크립트 채우기 = 스크립트<수치에따른채우기스크립트>();
        Image 바 = 채우기.gameObject.AddComponent<Image>();
        채우기.수치를가져올텍스트 = 글자("70");

        프레임(1);

        Assert.Equal(0.7f, 바.fillAmount, 5);
    }

    [Fact]
    public void 수가0이되면그아이템버튼이숨는다()
    {
        GameObject 라벨 = 글자("1");
        다쓰면버튼끄는스크립트 끄기 = 라벨.AddComponent<다쓰면버튼끄는스크립트>();
        끄기.비활성화할버튼 = new GameObject("버튼");

        프레임(1);
        Assert.True(끄기.비활성화할버튼.activeSelf);

        쓰기(라벨, "0");
        프레임(1);
        Assert.False(끄기.비활성화할버튼.activeSelf);
    }

    [Fact]
    public void 상태메세지는마지막으로바뀐뒤500프레임에지워진다()
    {
        상태메세지.AddComponent<상태메세지스크립트>();
        쓰기(상태메세지, "장면의 글");
        시작();
        Assert.Equal("", 글(상태메세지));

        쓰기(상태메세지, "가");
        프레임(300);
        쓰기(상태메세지, "나");
        프레임(500);
        Assert.Equal("나", 글(상태메세지));

        프레임(1);
        Assert.Equal("", 글(상태메세지));
    }

    메인캐릭터스크립트 메인캐릭터(string 공포, string HP)
    {
        메인캐릭터스크립트 캐릭터 = 플레이어.AddComponent<메인캐릭터스크립트>();
        연결(캐릭터, 글자(공포), 글자(HP), 소리(), 소리(), 꺼진것(), 상태메세지);
        return 캐릭터;
    }

    [Fact]
    public void 공포는100프레임마다1오르고10과40과70에말한다()
    {
        메인캐릭터스크립트 캐릭터 = 메인캐릭터("9", "100");

        프레임(99);
        Assert.Equal("9", 글(캐릭터.공포수치텍스트));
        프레임(1);
        Assert.Equal("10", 글(캐릭터.공포수치텍스트));
        Assert.Equal("우택이는 빨리 집에 가고싶다...", 글(상태메세지));

        쓰기(캐릭터.공포수치텍스트, "39");
        프레임(100);
        Assert.Equal("무서워서 눈물이 나올것만 같다..", 글(상태메세지));

        쓰기(캐릭터.공포수치텍스트, "69");
        프레임(100);
        Assert.Equal("눈물이 앞을 가린다..", 글(상태메세지));
    }

    [Fact]
    public void 공포가90이면심장이뛰고90을넘으면80프레임마다HP가5준다()
    {
        메인캐릭터스크립트 캐릭터 = 메인캐릭터("89", "100");

        프레임(160);
        Assert.True(재생중(캐릭터.심장소리));
        Assert.Equal("심장이 쿵쾅거려서 미칠것같다.", 글(상태메세지));
        Assert.Equal("100", 글(캐릭터.HP수치텍스트));

        프레임(80);
        Assert.Equal("91", 글(캐릭터.공포수치텍스트));
        Assert.Equal("95", 글(캐릭터.HP수치텍스트));
        프레임(80);
        Assert.Equal("90", 글(캐릭터.HP수치텍스트));
    }

    [Fact]
    public void 휴대폰버튼은7000프레임에나타난다()
    {
        메인캐릭터스크립트 캐릭터 = 메인캐릭터("0", "100");

        프레임(6999);
        Assert.False(캐릭터.휴대폰버튼.activeSelf);

        프레임(1);
        Assert.True(캐릭터.휴대폰버튼.activeSelf);
        Assert.True(재생중(캐릭터.휴대폰문자소리));
        Assert.Equal("뭐지 휴대폰이 있었나?", 글(상태메세지));
    }

    [Fact]
    public void 손전등빛은베터리와공포를줄이고0에서꺼진다()
    {
        손전등빛스크립트 빛 = 스크립트<손전등빛스크립트>();
        연결(빛, 글자("5"), 글자("50"), 글자("켜짐"), 상태메세지);

        프레임(300);
        Assert.Equal("1", 글(빛.베터리수치텍스트));
        Assert.Equal("49", 글(빛.공포수치텍스트));

        프레임(50);
        Assert.Equal("0", 글(빛.베터리수치텍스트));
        Assert.False(빛.gameObject.activeSelf);
        Assert.Equal("꺼짐", 글(빛.베터리꺼짐켜짐구분텍스트));
        Assert.Equal("베터리를 다쓰고 말았다...", 글(상태메세지));

        프레임(300);
        Assert.Equal("0", 글(빛.베터리수치텍스트));
        Assert.Equal("49", 글(빛.공포수치텍스트));
    }

    [Fact]
    public void 가로등은10프레임마다공포를줄이고1200프레임에깨진다()
    {
        가로등빛스크립트 가로등 = 스크립트<가로등빛스크립트>();
        연결(가로등, 소리(), 글자("200"));

        프레임(1199);
        Assert.Equal("81", 글(가로등.공포수치텍스트));
        Assert.False(가로등 == null);

        프레임(1);
        Assert.Equal("80", 글(가로등.공포수치텍스트));
        Assert.True(재생중(가로등.가로등깨지는소리));
        Assert.True(가로등 == null);
    }
}
