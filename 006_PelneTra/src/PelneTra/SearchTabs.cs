namespace PelneTra
{
    // SmsSend 의 검색탭들: 휴면고객(SearchSleep)과 같은 화면이고, 탭코드(이름+탭번호)와 조건문구만 다르다.
    // 서버는 탭코드로 기간을 무엇에 적용할지 정한다.

    public class SearchAll : SearchSleep
    {
        /// <summary>
        /// The server reads the tab code to decide how the period applies. The text only changes
        /// the wording.
        /// </summary>
        public SearchAll() : base("AllTab0", "까지 등록된 전체고객") { }
    }

    public class SearchNew : SearchSleep
    {
        public SearchNew() : base("NewTab1", "에 처음 등록된 신규고객") { }
    }

    public class SearchUse : SearchSleep
    {
        public SearchUse() : base("UseTab2", "에 이용한 고객") { }
    }

    public class SearchMileage : SearchSleep
    {
        public SearchMileage() : base("MileageTab3", "에 이용한 마일리지 보유고객") { }
    }

    public class SearchGroup : SearchSleep
    {
        public SearchGroup() : base("GroupTab5", "에 이용한 그룹지정 고객") { }
    }

    public class SearchDayUse : SearchSleep
    {
        public SearchDayUse() : base("DayUseTab6", "에 오늘과 같은 요일에 이용한 고객") { }
    }
}
