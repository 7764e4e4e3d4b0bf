/*
 * Accepts a numeric key only if its digit groups satisfy fixed divisibility and XOR checks.
 */
namespace DRALADEX.Core.Services.Managers;

public class Authentication
{

    public bool DecryptKey(long key)
    {
        bool rtn = true;

        if (key == 0 || key.ToString().Length < 12)
            rtn = false;
        else
        {
            long part3 = key / 100000000;
            long part2 = (key - part3 * 100000000) / 10000;
            long part1 = key - part3 * 100000000 - part2 * 10000;

            if (part3 == 0 || part2 == 0 || part1 == 0)
                rtn = false;
            if ((part3 % 7) != 0)
                rtn = false;
            if ((part1 % 9) != 0)
                rtn = false;

            // Example: 700035040018 splits into 7000, 3504 and 18, and (7018/2)=3509 XOR 5 gives
            // 3504, which passes.
            long result = (long)(((part3 + part1) / 2) ^ 5);

            if (part2 != result)
                rtn = false;
        }


        return rtn;
    }
}
