/*
 * Integer fish size grades, rising from 1 for S to 4 for XL.
 */
namespace ZalnoRel
{
    public class FishGradeDefine
    {
        // 鱼的大小，对应fish.txt的grade
        public static readonly int FISH_GRADE_S = 1;
        public static readonly int FISH_GRADE_M = 2;
        public static readonly int FISH_GRADE_L = 3;
        public static readonly int FISH_GRADE_XL = 4;
    }
}
