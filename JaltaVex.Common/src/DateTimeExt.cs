using System;

namespace JaltaVex.Common;

public static class DateTimeExt
{
    public static DateTime CorrectDateTimeForDB(this DateTime dateTime)
    {
        // Only exactly DateTime.MinValue is replaced. Other dates before 1753 pass through
        // unchanged.
        DateTime result = dateTime;
        // due to bugs with the db throwing errors on min_DateTime value internal we need to use another date time
        if (dateTime == DateTime.MinValue)
        {
            result = new DateTime(1753, 1, 1);
        }

        return result;
    }
}
