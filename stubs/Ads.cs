// Stand-in for the ad banner service: it shows no ad and only says what it was asked.
using System;

public static class DorbeVan
{
    public enum TeldetixAdPostion
    {
        BanerTopRight,
        bottom,
        Bottom_Center,
        BanerBottom,
        Top_Center,
        top
    }

    public static void ShowAddBanner(TeldetixAdPostion position) => Console.WriteLine("DorbeVan banner shown at " + position);

    public static void HideAddBanner() => Console.WriteLine("DorbeVan banner hidden");
}

public static class TeldetixAli
{
    public enum TeldetixAdPostion
    {
        BottomRight,
        DOWN,
        TOP,
        TopCenter
    }

    public static void ShowAddBanner(TeldetixAdPostion position) => Console.WriteLine("TeldetixAli banner shown at " + position);

    public static void HideAddBanner() => Console.WriteLine("TeldetixAli banner hidden");
}
