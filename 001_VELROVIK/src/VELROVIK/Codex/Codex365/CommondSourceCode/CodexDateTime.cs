/*
 * Converts dates to Georgian display text for document and history views. The public formatters
 * read Day, Month and Year from a DateTime and join them with spaces. Each picks its month word
 * from a fixed switch: the nominative name for plain dates, a genitive form for history stamps,
 * and a form ending in -დან for history help text. The private helpers map month numbers to names
 * and back, and compute month lengths. No state is shared, so the members can be called in any
 * order.
 */
namespace VELROVIK.Codex.Codex365.CommondSourceCode;

public class CodexDateTime
{


    /// <summary>
    /// Returns the day count for a month number from 1 to 12, and 0 for any other number. February
    /// gives 29 when the year divides by 4 and is not 1900, and 28 otherwise; for example, year
    /// 1904 gives 29 and 1900 gives 28.
    /// </summary>
    private int DaysinMonth(int Month, int Year)
    {
        int DaysInMonth = 0;
        switch (Month)
        {
            case 1 : DaysInMonth = 31; break;
            case 2 : DaysInMonth = 28;
                if (Year % 4 == 0 && Year != 1900) DaysInMonth = 29 ;
                break;
            case 3: DaysInMonth = 31; break;
            case 4: DaysInMonth = 30; break;
            case 5: DaysInMonth = 31; break;
            case 6: DaysInMonth = 30; break;
            case 7: DaysInMonth = 31; break;
            case 8: DaysInMonth = 31; break;
            case 9: DaysInMonth = 30; break;
            case 10: DaysInMonth = 31; break;
            case 11: DaysInMonth = 30; break;
            case 12: DaysInMonth = 31; break;
        }
        return DaysInMonth;
    }


    /// <summary>
    /// Returns the nominative Georgian month name for 1 to 12 and an empty string for any other
    /// number, so bad input gives blank text rather than an exception.
    /// </summary>
    private static string MonthToString(int Month)
    {
         string Output = "";
        switch (Month)
        {
            case 1: Output = "იანვარი"; break;
            case 2: Output = "თებერვალი";break;
            case 3: Output = "მარტი";break;
            case 4: Output = "აპრილი";break;
            case 5: Output = "მაისი"; break;
            case 6: Output = "ივნისი"; break;
            case 7: Output = "ივლისი"; break;
            case 8: Output = "აგვისტო"; break;
            case 9: Output = "სექტემბერი"; break;
            case 10: Output= "ოქტომბერი"; break;
            case 11: Output = "ნოემბერი"; break;
            case 12: Output = "დეკემბერი";break;
        }
        return Output;
    }
    
       /// <summary>
       /// Works as the inverse of MonthToString. Only an exact match of one of the twelve names
       /// gives 1 to 12; any other text gives 0, including null, extra spaces or a genitive form.
       /// </summary>
       private static int StringToMonth(string Month)
    {
        int Output = 0;
        switch (Month)
        {
            case "იანვარი": Output = 1; break;
            case "თებერვალი": Output = 2; break;
            case "მარტი" : Output = 3; break;
            case "აპრილი": Output = 4; break;
            case "მაისი": Output = 5; break;
            case "ივნისი": Output = 6; break;
            case "ივლისი": Output = 7; break;
            case "აგვისტო": Output = 8; break;
            case "სექტემბერი": Output = 9; break;
            case "ოქტომბერი": Output = 10; break;
            case "ნოემბერი": Output = 11; break;
            case "დეკემბერი": Output = 12; break;
        }
        return Output;
    }
    
    public static string DateToString(DateTime date)
    {
        // The day comes first with no leading zero, so day 5 of month 3 gives "5 მარტი" followed
        // by the year.
        return (date.Day.ToString() + " " + MonthToString(date.Month) + " " + date.Year.ToString());
    }
    public static string DateToString(DateTime? date)
    {
        // A null date yields an empty string instead of throwing, so a missing date shows as
        // blank.
        if (date == null) return string.Empty;
        var dt = (DateTime)date;
        return (dt.Day.ToString() + " " + MonthToString(dt.Month) + " " + dt.Year.ToString());
    }

    public static string HistoryDateTimetoString(DateTime? date)
    {
        if (date == null) return "";
        DateTime dt = (DateTime)date;
        string mon;
        switch (dt.Month)
        {
            case 1: mon = "იანვრის"; break;
            case 2: mon = "თებერვლის"; break;
            case 3: mon = "მარტის"; break;
            case 4: mon = "აპრილის"; break;
            case 5: mon = "მაისის"; break;
            case 6: mon = "ივნისის"; break;
            case 7: mon = "ივლისის"; break;
            case 8: mon = "აგვისტოს"; break;
            case 9: mon = "სექტემბრის"; break;
            case 10: mon = "ოქტომბრის"; break;
            case 11: mon = "ნოემბრის"; break;
            case 12: mon = "დეკემბრის"; break;
            // DateTime.Month is always 1 to 12, so this branch is not reached; it gives mon a
            // value on every path, which the compiler requires before mon is used.
            default: mon = ""; break;
        }
        // History stamps put the year first: the year, the word წლის, the day, then the genitive
        // month.
        return (dt.Year + " წლის " + dt.Day + " " + mon);
    }

    /// <summary>
    /// Uses the same year-first layout as HistoryDateTimetoString, but takes a non-nullable date
    /// and uses the month form ending in -დან. mon starts empty, although every month from 1 to 12
    /// has a case.
    /// </summary>
    public static string HistoryHelp(DateTime d)
    {
        string mon = "";
        switch (d.Month)
        {
            case 1: mon = "იანვრიდან"; break;
            case 2: mon = "თებერვლიდან"; break;
            case 3: mon = "მარტიდან"; break;
            case 4: mon = "აპრილიდან"; break;
            case 5: mon = "მაისიდან"; break;
            case 6: mon = "ივნისიდან"; break;
            case 7: mon = "ივლისიდან"; break;
            case 8: mon = "აგვისტოდან"; break;
            case 9: mon = "სექტემბრიდან"; break;
            case 10: mon = "ოქტომბრიდან"; break;
            case 11: mon = "ნოემბრიდან"; break;
            case 12: mon = "დეკემბრიდან"; break;
        }
        return (d.Year + " წლის " + d.Day + " " + mon);        
    }
}
