// The start of the store screen: builds the scene, then reads one action a line from standard
// input and prints what the screen shows after it.
// Usage: coins androidCoins level missionLevel [android] [lite]
using System;
using System.Globalization;

public static class Program
{
    public static void Main(string[] args)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        float[] liczby = new float[4];
        for (int i = 0; i < 4 && i < args.Length; i++)
            liczby[i] = float.Parse(args[i]);
        bool android = Array.IndexOf(args, "android") >= 0;
        bool lite = Array.IndexOf(args, "lite") >= 0;

        Scena scena = new Scena(liczby[0], liczby[1], (int)liczby[2], (int)liczby[3], android, lite);
        Console.WriteLine(scena.Ekran());
        string linia;
        while ((linia = Console.ReadLine()) != null)
        {
            if (linia.Trim().Length == 0)
                continue;
            Console.WriteLine("> " + linia.Trim());
            string blad = scena.Akcja(linia);
            Console.WriteLine(blad ?? scena.Ekran());
        }
    }
}
