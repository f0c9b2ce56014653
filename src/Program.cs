/*
 * Reads three assessment grades per unit for three units from the console and prints each unit's
 * weighted mean, weighting the first two grades 30% each and the third 40%.
 */
using System;

namespace Chip8
{
    class Program
    {
        static void Main(string[] args)
        {
            // Grades are stored in entry order, and j keeps counting across units, so unit i fills
            // indices 3(i-1) through 3(i-1)+2, which its switch case reads.
            float[] notas = new float[9];
            float media1un, media2un, media3un;
            int j = 0;
            for(int i = 1; i < 4; i++)
            {
                Console.WriteLine("Calculando nota da " + i + " unidade");
                for(int x = 1; x < 4; x++)
                {
                    Console.Write("Digite a nota da AP" + x + ": ");
                    // Non-numeric input makes float.Parse throw, ending the program.
                    notas[j++] = float.Parse(Console.ReadLine());
                }
                Console.WriteLine();
                switch (i)
                {
                    case 1:
                        // Example: grades 80, 70 and 90 give 24 + 21 + 36 = 81.
                        media1un = ((notas[0] / 100) * 30) + ((notas[1] / 100) * 30) + ((notas[2] / 100) * 40);
                        Console.WriteLine("Sua media na Primeira unidade foi: " + media1un);
                        break;
                    case 2:
                        media2un = ((notas[3] / 100) * 30) + ((notas[4] / 100) * 30) + ((notas[5] / 100) * 40);
                        Console.WriteLine("Sua media na Segunda unidade foi: " + media2un);
                        break;
                    case 3:
                        media3un = ((notas[6] / 100) * 30) + ((notas[7] / 100) * 30) + ((notas[8] / 100) * 40);
                        Console.WriteLine("Sua media na Terceira unidade foi: " + media3un);
                        break;
                }
                Console.WriteLine();
                // Pauses for a key press after each unit's result.
                Console.ReadKey();
            }
        }
    }
}
