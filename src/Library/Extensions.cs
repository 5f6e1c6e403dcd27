/*
 * String extension methods that turn fixed-width code strings into display text, either by
 * inserting separators into identifiers and timestamps or by mapping short codes to Korean
 * descriptions. Each method returns a null or empty input as it is. It then checks the trimmed
 * length and returns input of any other length unchanged, which in some methods means still
 * untrimmed. The description lookups return an empty string for a code of the right length that
 * has no case. No state is shared, so the methods can be called in any order.
 */
namespace DTI3Viewer.Library
{
    public static class Extensions
    {
        /// <summary>
        /// 국세청 전송을 위한 제출자 문서번호 포맷.
        /// </summary>
        public static string ToNTSSubmitID(this string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return source;
            }

            // The length check and the inserts both work on the trimmed value.
            if (source.Trim().Length != 24)
            {
                // 문서번호는 꼭 24자리여야 한다.
                return source;
            }

            // Inserting at the higher index first keeps the lower index valid. For example, 24
            // characters become three groups of eight joined by hyphens, 26 characters in all.
            return source.Trim().Insert(16, "-")
                         .Insert(8, "-");
        }

        /// <summary>
        /// 날짜형식으로 표시하기 위한 포맷.
        /// </summary>
        public static string ToDateFormat(this string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return source;
            }

            source = source.Trim();
            // Eight digits such as "12345678" get a hyphen at 6 ("123456-78") and then at 4,
            // giving "1234-56-78".
            if (source.Length == 8)
            {
                // 연-월-일[8]
                return source.Insert(6, "-")
                             .Insert(4, "-");
            }

            // Right to left, "12345678901234" becomes "123456789012:34", then "1234567890:12:34",
            // then "12345678 90:12:34", and finally "1234-56-78 90:12:34".
            if (source.Length == 14)
            {
                // 연-월-일 시:분:초[14]
                return source.Insert(12, ":")
                             .Insert(10, ":")
                             .Insert(8, " ")
                             .Insert(6, "-")
                             .Insert(4, "-");
            }

            // Other lengths come back trimmed but without separators.
            return source;
        }

        /// <summary>
        /// 국세청 전송 및 KICA 공인인증번호를 조회, 입력하기 위한 포맷.
        /// </summary>
        public static string ToFormattedID(this string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return source;
            }

            source = source.Trim();
            // Ten characters split 3-2-5, so "1234567890" becomes "123-45-67890".
            if (source.Length == 10)
            {
                return source.Insert(5, "-")
                             .Insert(3, "-");
            }

            // Thirteen characters split 6-7, so "1234567890123" becomes "123456-7890123".
            if (source.Length == 13)
            {
                return source.Insert(6, "-");
            }

            return source;
        }

        /// <summary>
        /// 세금계산서 발급목적에 대한 설명.
        /// </summary>
        public static string ToPurposeDesc(this string source)
        {
            // The length is checked on the trimmed value, so " 01 " passes here and then matches
            // "01" after trimming.
            if (string.IsNullOrEmpty(source) || source.Trim().Length != 2)
            {
                return source;
            }

            // Starting from empty means a two-character code other than "01" or "02" yields ""
            // rather than the input.
            string result = string.Empty;
            source = source.Trim();
            switch (source)
            {
                case "01":
                    result = "영수";
                    break;
                case "02":
                    result = "청구";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 수정되는 이유에 대한 설명.
        /// </summary>
        public static string ToAmendmentStatusDesc(this string source)
        {
            if (string.IsNullOrEmpty(source) || source.Trim().Length != 2)
            {
                return source;
            }

            // Two-character codes outside "01" to "05" fall through the switch and return this
            // empty string.
            string result = string.Empty;
            source = source.Trim();
            switch (source)
            {
                case "01":
                    result = "기재사항 착오·정정";
                    break;
                case "02":
                    result = "공급가액 변동";
                    break;
                case "03":
                    result = "환입";
                    break;
                case "04":
                    result = "계약의 해제";
                    break;
                case "05":
                    result = "내국신용장 사후 개설";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 전자세금계산서의 종류에 대한 설명.
        /// </summary>
        public static string ToTypeDesc(this string source)
        {
            // Only four-character codes reach the switch. Codes with no case, such as "0302" or
            // "0402", return an empty string.
            if (string.IsNullOrEmpty(source) || source.Trim().Length != 4)
            {
                return source;
            }

            string result = string.Empty;
            source = source.Trim();
            switch (source)
            {
                case "0101":
                    result = "정기 일반 세금계산서";
                    break;
                case "0102":
                    result = "정기 영세율 세금계산서";
                    break;
                case "0103":
                    result = "정기 위수탁 세금계산서";
                    break;
                case "0104":
                    result = "정기 수입 세금계산서";
                    break;
                case "0201":
                    result = "수정 일반 세금계산서";
                    break;
                case "0202":
                    result = "수정 영세율 세금계산서";
                    break;
                case "0203":
                    result = "수정 위수탁 세금계산서";
                    break;
                case "0204":
                    result = "수정 수입 세금계산서";
                    break;
                case "0301":
                    result = "정기 일반 계산서";
                    break;
                case "0303":
                    result = "정기 위수탁 계산서";
                    break;
                case "0304":
                    result = "정기 수입 계산서";
                    break;
                case "0401":
                    result = "수정 일반 계산서";
                    break;
                case "0403":
                    result = "수정 위수탁 계산서";
                    break;
                case "0404":
                    result = "수정 수입 계산서";
                    break;
            }
            return result;
        }
    }
}
