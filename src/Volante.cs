/*
 * Turns a line of 15 two-digit numbers from a 5×5 grid of 1–25 into counts that describe a game,
 * and compares games by the numbers they share. ProcessarVolanteDeSorteios and
 * ProcessarVolanteDasPossibilidades parse into numsVolante and add to the statistic fields.
 * ProcessarUltimoSorteio parses into volanteUltimoJogo, which QtdNumsRepetidosUltimoSorteio reads
 * afterwards. The statistic fields are only incremented while parsing, so ZerarAtributos must run
 * between two parses on one instance. ConverterVolanteEmString and ConverterVolanteEmArrayInt
 * translate between int arrays and the same three-characters-per-number text.
 */
using System;
using System.Collections.Generic;

namespace Frenzy
{
    public class Volante
    {
        /// <summary>
        /// Numbers of the game parsed last, in input order; the gap and run statistics compare
        /// neighbours, so they give meaningful values only for ascending input.
        /// </summary>
        public int[] numsVolante = new int[15];
        /// <summary>
        /// Filled only by ProcessarUltimoSorteio; until then it holds zeros, so
        /// QtdNumsRepetidosUltimoSorteio finds no match for any number from 1 to 25.
        /// </summary>
        public int[] volanteUltimoJogo = new int[15];
        public int qtdPares = 0;
        public int qtdPrimos = 0;
        public int qtdFibonacci = 0;
        /// <summary>
        /// Lengths of the longest and second-longest runs of consecutive numbers; parsing starts
        /// both at 1, while ZerarAtributos sets them to 0.
        /// </summary>
        public int primeiraSequencia = 0;
        public int segundaSequencia = 0;
        public int qtdNumSorteioAnterior = 0;
        public int somatorioDoVolante = 0;
        /// <summary>
        /// Largest count of numbers skipped between two neighbouring entries, e.g. 03 followed by
        /// 07 gives 3.
        /// </summary>
        public int maiorSequenciaVazia = 0;
        /// <summary>
        /// Starts at 100 and is set back to 100 by ZerarAtributos; none of the parsing methods
        /// change it.
        /// </summary>
        public int score = 100;
        /// <summary>
        /// Number of complete rows plus complete columns of the 5×5 grid that the game covers.
        /// </summary>
        public int alinhamentoDinamico;
        public int multiplosDe3;
        public int multiplosDe4;
        public int multiplosDe5;
        public int multiplosDe6;
        public int progressaoPeloDobro;
        public int sequenciaModesta;
        
        /**
         * Este método tem por finalidade receber o sorteio e processar seus números em uma array.
         */
        public void ProcessarVolanteDeSorteios(string sorteio)
        {
            /** 
                01 02 03 04 05;06 07 08 09 10;11 12 13 14 15;16 17 18 19 20;21 22 23 24 25; - exemplo de parâmetro
                 1  2  3  4  5  6  7  8  9  10 11 12 13 14 15 - devolvido pelo FOR 
            */
            int numsCounter = 1;
            // Character positions count from 1: positions 3k+1 and 3k+2 hold the two digits of
            // number k (k = 0..14), and each third position, the separator, falls to default. "01
            // 02 03" fills slots 0–2 with "01", "02", "03"; characters after position 44 are read
            // but not stored.
            string[] nums = new string[15];

            foreach (char c in sorteio)
            {
                switch (numsCounter)
                {
                    case 1: nums[0] = Convert.ToString(c); numsCounter++; break;
                    case 2: nums[0] += Convert.ToString(c); numsCounter++; break;
                    case 4: nums[1] = Convert.ToString(c); numsCounter++; break;
                    case 5: nums[1] += Convert.ToString(c); numsCounter++; break;
                    case 7: nums[2] = Convert.ToString(c); numsCounter++; break;
                    case 8: nums[2] += Convert.ToString(c); numsCounter++; break;
                    case 10: nums[3] = Convert.ToString(c); numsCounter++; break;
                    case 11: nums[3] += Convert.ToString(c); numsCounter++; break;
                    case 13: nums[4] = Convert.ToString(c); numsCounter++; break;
                    case 14: nums[4] += Convert.ToString(c); numsCounter++; break;
                    case 16: nums[5] = Convert.ToString(c); numsCounter++; break;
                    case 17: nums[5] += Convert.ToString(c); numsCounter++; break;
                    case 19: nums[6] = Convert.ToString(c); numsCounter++; break;
                    case 20: nums[6] += Convert.ToString(c); numsCounter++; break;
                    case 22: nums[7] = Convert.ToString(c); numsCounter++; break;
                    case 23: nums[7] += Convert.ToString(c); numsCounter++; break;
                    case 25: nums[8] = Convert.ToString(c); numsCounter++; break;
                    case 26: nums[8] += Convert.ToString(c); numsCounter++; break;
                    case 28: nums[9] = Convert.ToString(c); numsCounter++; break;
                    case 29: nums[9] += Convert.ToString(c); numsCounter++; break;
                    case 31: nums[10] = Convert.ToString(c); numsCounter++; break;
                    case 32: nums[10] += Convert.ToString(c); numsCounter++; break;
                    case 34: nums[11] = Convert.ToString(c); numsCounter++; break;
                    case 35: nums[11] += Convert.ToString(c); numsCounter++; break;
                    case 37: nums[12] = Convert.ToString(c); numsCounter++; break;
                    case 38: nums[12] += Convert.ToString(c); numsCounter++; break;
                    case 40: nums[13] = Convert.ToString(c); numsCounter++; break;
                    case 41: nums[13] += Convert.ToString(c); numsCounter++; break;
                    case 43: nums[14] = Convert.ToString(c); numsCounter++; break;
                    case 44: nums[14] += Convert.ToString(c); numsCounter++; break;
                    default: numsCounter++; break;
                }                                    
            }

            // A slot never reached because the input was short stays null, which Convert.ToInt32
            // turns into 0; a slot holding non-digit text makes it throw FormatException.
            for (int i = 0; i < 15; i++)
            {
                numsVolante[i] = Convert.ToInt32(nums[i]);

                if (numsVolante[i] % 2 == 0)
                    qtdPares++;

                // Gap to the previous entry, e.g. 08 after 04 gives 8-4-1 = 3, kept only if larger
                // than every earlier gap.
                if (i > 0)
                    if (numsVolante[i] - numsVolante[i - 1] - 1 > maiorSequenciaVazia)
                        maiorSequenciaVazia = numsVolante[i] - numsVolante[i - 1] - 1;

                // Each membership test adds at most one per entry, so every counter here ends
                // between 0 and 15 for one parse.
                if (numsVolante[i] == 2 || numsVolante[i] == 5 || numsVolante[i] == 7 || numsVolante[i] == 12 || numsVolante[i] == 13 || numsVolante[i] == 14 || numsVolante[i] == 17 || numsVolante[i] == 21 || numsVolante[i] == 23 || numsVolante[i] == 25)
                    sequenciaModesta++;

                // The prime, Fibonacci and power-of-two lists are complete for numbers up to 25.
                if (numsVolante[i] == 2 || numsVolante[i] == 3 || numsVolante[i] == 5 || numsVolante[i] == 7 || numsVolante[i] == 11 || numsVolante[i] == 13 || numsVolante[i] == 17 || numsVolante[i] == 19 || numsVolante[i] == 23)
                    qtdPrimos++;

                if (numsVolante[i] == 1 || numsVolante[i] == 2 || numsVolante[i] == 3 || numsVolante[i] == 5 || numsVolante[i] == 8 || numsVolante[i] == 13 || numsVolante[i] == 21)
                    qtdFibonacci++;

                if (numsVolante[i] == 1 || numsVolante[i] == 2 || numsVolante[i] == 4 || numsVolante[i] == 8 || numsVolante[i] == 16)
                    progressaoPeloDobro++;

                // For 15 distinct values in 1–25 the sum lies between 120 (1..15) and 270
                // (11..25).
                somatorioDoVolante += numsVolante[i];
            }

            // Both top lengths start at 1, so a game with no consecutive pair still reports runs
            // of one number.
            primeiraSequencia = 1;
            segundaSequencia = 1;
            int seqHorizontal = 1;
            int lastNum = numsVolante[0];

            // A run is recorded only when it ends, that is when the next entry is not one higher
            // or the last index is reached; while it grows nothing is stored. For 01 02 03 05 06
            // 08: at i = 2 the run of 3 ends, so segunda takes the old 1 and primeira becomes 3.
            // At i = 4 the run 05 06 ends with length 2, which is not above 3 but is above 1, so
            // segunda becomes 2.
            for (int i = 1; i < 15; i++)
            {
                if (numsVolante[i] == lastNum + 1)
                {
                    seqHorizontal++;
                    lastNum = numsVolante[i];

                    // A finished run longer than the current top pushes the old top down to second
                    // place.
                    if (seqHorizontal > primeiraSequencia)
                    {
                        // The bounds check keeps numsVolante[i + 1] inside the array; at i = 14
                        // the run ends in any case.
                        if (i + 1 < 15)
                        {
                            if (numsVolante[i + 1] != numsVolante[i] + 1)
                            {
                                segundaSequencia = primeiraSequencia;
                                primeiraSequencia = seqHorizontal;
                            }
                        }
                        else
                        {
                            segundaSequencia = primeiraSequencia;
                            primeiraSequencia = seqHorizontal;
                        }
                    }
                    else if (i + 1 < 15 && seqHorizontal > segundaSequencia)
                    {
                        // Reached when the run is not longer than the top, so equal-length runs
                        // land here: two runs of 3 give primeira 3 and segunda 3.
                        if (numsVolante[i + 1] != numsVolante[i] + 1)
                            segundaSequencia = seqHorizontal;
                    }
                    else
                    if (seqHorizontal > segundaSequencia && i+1 > 14)
                        segundaSequencia = seqHorizontal;
                }
                else
                {
                    // Any break starts a new run of one at the current entry.
                    seqHorizontal = 1;
                    lastNum = numsVolante[i];
                }
            }

            // Rows are 1–5, 6–10, 11–15, 16–20 and 21–25. A row counter reaching exactly 5 adds
            // one to alinhamentoDinamico, so each complete row counts once; values outside 1–25
            // match no row.
            int[] alinhamentoHorizontal = new int[5];
            for (int i = 0; i < 15; i++)
            {
                if (numsVolante[i] <= 5)
                {
                    alinhamentoHorizontal[0]++;
                    if (alinhamentoHorizontal[0] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] > 5 && numsVolante[i] <= 10)
                {
                    alinhamentoHorizontal[1]++;
                    if (alinhamentoHorizontal[1] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] > 10 && numsVolante[i] <= 15)
                {
                    alinhamentoHorizontal[2]++;
                    if (alinhamentoHorizontal[2] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] > 15 && numsVolante[i] <= 20)
                {
                    alinhamentoHorizontal[3]++;
                    if (alinhamentoHorizontal[3] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] > 20 && numsVolante[i] <= 25)
                {
                    alinhamentoHorizontal[4]++;
                    if (alinhamentoHorizontal[4] == 5)
                        alinhamentoDinamico++;
                }
            }

            // Columns are the numbers in the same position of each row, such as 1, 6, 11, 16, 21.
            // A game holding 1–5 plus 6, 11, 16 and 21 gets one full row and one full column, so
            // alinhamentoDinamico becomes 2.
            int[] alinhamentoVertical = new int[5];
            for (int i = 0; i < 15; i++)
            {
                if (numsVolante[i] == 1 || numsVolante[i] == 6 || numsVolante[i] == 11 || numsVolante[i] == 16 || numsVolante[i] == 21)
                {
                    alinhamentoVertical[0]++;
                    if (alinhamentoVertical[0] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] == 2 || numsVolante[i] == 7 || numsVolante[i] == 12 || numsVolante[i] == 17 || numsVolante[i] == 22)
                {
                    alinhamentoVertical[1]++;
                    if (alinhamentoVertical[1] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] == 3 || numsVolante[i] == 8 || numsVolante[i] == 13 || numsVolante[i] == 18 || numsVolante[i] == 23)
                {
                    alinhamentoVertical[2]++;
                    if (alinhamentoVertical[2] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] == 4 || numsVolante[i] == 9 || numsVolante[i] == 14 || numsVolante[i] == 19 || numsVolante[i] == 24)
                {
                    alinhamentoVertical[3]++;
                    if (alinhamentoVertical[3] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] == 5 || numsVolante[i] == 10 || numsVolante[i] == 15 || numsVolante[i] == 20 || numsVolante[i] == 25)
                {
                    alinhamentoVertical[4]++;
                    if (alinhamentoVertical[4] == 5)
                        alinhamentoDinamico++;
                }
            }

            // 12 and 24 count under 3, 4 and 6, and 20 under 4 and 5, so one entry can raise
            // several of these counters.
            for (int i = 0; i < 15; i++)
            {
                if (numsVolante[i] == 3 || numsVolante[i] == 6 || numsVolante[i] == 9 || numsVolante[i] == 12 || numsVolante[i] == 15 || numsVolante[i] == 18 || numsVolante[i] == 21 || numsVolante[i] == 24)
                    multiplosDe3++;

                if (numsVolante[i] == 4 || numsVolante[i] == 8 || numsVolante[i] == 12 || numsVolante[i] == 16 || numsVolante[i] == 20 || numsVolante[i] == 24)
                    multiplosDe4++;

                if (numsVolante[i] == 5 || numsVolante[i] == 10 || numsVolante[i] == 15 || numsVolante[i] == 20 || numsVolante[i] == 25)
                    multiplosDe5++;

                if (numsVolante[i] == 6 || numsVolante[i] == 12 || numsVolante[i] == 18 || numsVolante[i] == 24)
                    multiplosDe6++;
            }
        }
        
        /**
         * Este método tem por finalidade receber as possibilidades e processar seus números em uma array.
         */
        public void ProcessarVolanteDasPossibilidades(string possibilidade)
        {
            /** 
                01 02 03 04 05;06 07 08 09 10;11 12 13 14 15;16 17 18 19 20;21 22 23 24 25; - exemplo de parâmetro
                 1  2  3  4  5  6  7  8  9  10 11 12 13 14 15 - devolvido pelo FOR 
            */
            int numsCounter = 1;
            // Same layout as the draw parser: two digits per slot at positions 3k+1 and 3k+2, with
            // one separator skipped after each.
            string[] nums = new string[15];

            foreach (char c in possibilidade)
            {
                switch (numsCounter)
                {
                    case 1: nums[0] = Convert.ToString(c); numsCounter++; break;
                    case 2: nums[0] += Convert.ToString(c); numsCounter++; break;
                    case 4: nums[1] = Convert.ToString(c); numsCounter++; break;
                    case 5: nums[1] += Convert.ToString(c); numsCounter++; break;
                    case 7: nums[2] = Convert.ToString(c); numsCounter++; break;
                    case 8: nums[2] += Convert.ToString(c); numsCounter++; break;
                    case 10: nums[3] = Convert.ToString(c); numsCounter++; break;
                    case 11: nums[3] += Convert.ToString(c); numsCounter++; break;
                    case 13: nums[4] = Convert.ToString(c); numsCounter++; break;
                    case 14: nums[4] += Convert.ToString(c); numsCounter++; break;
                    case 16: nums[5] = Convert.ToString(c); numsCounter++; break;
                    case 17: nums[5] += Convert.ToString(c); numsCounter++; break;
                    case 19: nums[6] = Convert.ToString(c); numsCounter++; break;
                    case 20: nums[6] += Convert.ToString(c); numsCounter++; break;
                    case 22: nums[7] = Convert.ToString(c); numsCounter++; break;
                    case 23: nums[7] += Convert.ToString(c); numsCounter++; break;
                    case 25: nums[8] = Convert.ToString(c); numsCounter++; break;
                    case 26: nums[8] += Convert.ToString(c); numsCounter++; break;
                    case 28: nums[9] = Convert.ToString(c); numsCounter++; break;
                    case 29: nums[9] += Convert.ToString(c); numsCounter++; break;
                    case 31: nums[10] = Convert.ToString(c); numsCounter++; break;
                    case 32: nums[10] += Convert.ToString(c); numsCounter++; break;
                    case 34: nums[11] = Convert.ToString(c); numsCounter++; break;
                    case 35: nums[11] += Convert.ToString(c); numsCounter++; break;
                    case 37: nums[12] = Convert.ToString(c); numsCounter++; break;
                    case 38: nums[12] += Convert.ToString(c); numsCounter++; break;
                    case 40: nums[13] = Convert.ToString(c); numsCounter++; break;
                    case 41: nums[13] += Convert.ToString(c); numsCounter++; break;
                    case 43: nums[14] = Convert.ToString(c); numsCounter++; break;
                    case 44: nums[14] += Convert.ToString(c); numsCounter++; break;
                    default: numsCounter++; break;
                }
            }

            // Each per-entry counter is added to here and never reset, so a second parse without
            // ZerarAtributos doubles the totals.
            for (int i = 0; i < 15; i++)
            {
                numsVolante[i] = Convert.ToInt32(nums[i]);

                if (numsVolante[i] % 2 == 0)
                    qtdPares++;

                // After ZerarAtributos the maximum starts at 0, so a pair out of order gives a
                // negative gap that is never stored.
                if (i > 0)
                    if (numsVolante[i] - numsVolante[i - 1] - 1 > maiorSequenciaVazia)
                        maiorSequenciaVazia = numsVolante[i] - numsVolante[i - 1] - 1;

                if (numsVolante[i] == 2 || numsVolante[i] == 5 || numsVolante[i] == 7 || numsVolante[i] == 12 || numsVolante[i] == 13 || numsVolante[i] == 14 || numsVolante[i] == 17 || numsVolante[i] == 21 || numsVolante[i] == 23 || numsVolante[i] == 25)
                    sequenciaModesta++;

                if (numsVolante[i] == 2 || numsVolante[i] == 3 || numsVolante[i] == 5 || numsVolante[i] == 7 || numsVolante[i] == 11 || numsVolante[i] == 13 || numsVolante[i] == 17 || numsVolante[i] == 19 || numsVolante[i] == 23)
                    qtdPrimos++;

                if (numsVolante[i] == 1 || numsVolante[i] == 2 || numsVolante[i] == 3 || numsVolante[i] == 5 || numsVolante[i] == 8 || numsVolante[i] == 13 || numsVolante[i] == 21)
                    qtdFibonacci++;

                if (numsVolante[i] == 1 || numsVolante[i] == 2 || numsVolante[i] == 4 || numsVolante[i] == 8 || numsVolante[i] == 16)
                    progressaoPeloDobro++;

                somatorioDoVolante += numsVolante[i];
            }

            // Setting these to 1 replaces the 0 left by ZerarAtributos.
            primeiraSequencia = 1;
            segundaSequencia = 1;
            int seqHorizontal = 1;
            int lastNum = numsVolante[0];

            // A run reaching the last index, such as 05 06 07 at indices 12–14, is recorded by the
            // branches that handle i = 14.
            for (int i = 1; i < 15; i++)
            {
                if (numsVolante[i] == lastNum + 1)
                {
                    seqHorizontal++;
                    lastNum = numsVolante[i];

                    if (seqHorizontal > primeiraSequencia)
                    {
                        if (i + 1 < 15)
                        {
                            if (numsVolante[i + 1] != numsVolante[i] + 1)
                            {
                                segundaSequencia = primeiraSequencia;
                                primeiraSequencia = seqHorizontal;
                            }
                        }
                        else
                        {
                            segundaSequencia = primeiraSequencia;
                            primeiraSequencia = seqHorizontal;
                        }
                    }
                    else if (i + 1 < 15 && seqHorizontal > segundaSequencia)
                    {
                        if (numsVolante[i + 1] != numsVolante[i] + 1)
                            segundaSequencia = seqHorizontal;
                    }
                    else
                    if (seqHorizontal > segundaSequencia && i + 1 > 14)
                        segundaSequencia = seqHorizontal;
                }
                else
                {
                    seqHorizontal = 1;
                    lastNum = numsVolante[i];
                }
            }

            // A complete row such as 11 12 13 14 15 raises alinhamentoDinamico by one.
            int[] alinhamentoHorizontal = new int[5];
            for (int i = 0; i < 15; i++)
            {
                if (numsVolante[i] <= 5)
                {
                    alinhamentoHorizontal[0]++;
                    if (alinhamentoHorizontal[0] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] > 5 && numsVolante[i] <= 10)
                {
                    alinhamentoHorizontal[1]++;
                    if (alinhamentoHorizontal[1] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] > 10 && numsVolante[i] <= 15)
                {
                    alinhamentoHorizontal[2]++;
                    if (alinhamentoHorizontal[2] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] > 15 && numsVolante[i] <= 20)
                {
                    alinhamentoHorizontal[3]++;
                    if (alinhamentoHorizontal[3] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] > 20 && numsVolante[i] <= 25)
                {
                    alinhamentoHorizontal[4]++;
                    if (alinhamentoHorizontal[4] == 5)
                        alinhamentoDinamico++;
                }
            }

            // A complete column such as 03 08 13 18 23 adds one more.
            int[] alinhamentoVertical = new int[5];
            for (int i = 0; i < 15; i++)
            {
                if (numsVolante[i] == 1 || numsVolante[i] == 6 || numsVolante[i] == 11 || numsVolante[i] == 16 || numsVolante[i] == 21)
                {
                    alinhamentoVertical[0]++;
                    if (alinhamentoVertical[0] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] == 2 || numsVolante[i] == 7 || numsVolante[i] == 12 || numsVolante[i] == 17 || numsVolante[i] == 22)
                {
                    alinhamentoVertical[1]++;
                    if (alinhamentoVertical[1] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] == 3 || numsVolante[i] == 8 || numsVolante[i] == 13 || numsVolante[i] == 18 || numsVolante[i] == 23)
                {
                    alinhamentoVertical[2]++;
                    if (alinhamentoVertical[2] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] == 4 || numsVolante[i] == 9 || numsVolante[i] == 14 || numsVolante[i] == 19 || numsVolante[i] == 24)
                {
                    alinhamentoVertical[3]++;
                    if (alinhamentoVertical[3] == 5)
                        alinhamentoDinamico++;
                }
                else
                if (numsVolante[i] == 5 || numsVolante[i] == 10 || numsVolante[i] == 15 || numsVolante[i] == 20 || numsVolante[i] == 25)
                {
                    alinhamentoVertical[4]++;
                    if (alinhamentoVertical[4] == 5)
                        alinhamentoDinamico++;
                }
            }

            // Multiples within 1–25, counted the same way as in the draw parser so candidate and
            // drawn games are comparable.
            for (int i = 0; i < 15; i++)
            {
                if (numsVolante[i] == 3 || numsVolante[i] == 6 || numsVolante[i] == 9 || numsVolante[i] == 12 || numsVolante[i] == 15 || numsVolante[i] == 18 || numsVolante[i] == 21 || numsVolante[i] == 24)
                    multiplosDe3++;

                if (numsVolante[i] == 4 || numsVolante[i] == 8 || numsVolante[i] == 12 || numsVolante[i] == 16 || numsVolante[i] == 20 || numsVolante[i] == 24)
                    multiplosDe4++;

                if (numsVolante[i] == 5 || numsVolante[i] == 10 || numsVolante[i] == 15 || numsVolante[i] == 20 || numsVolante[i] == 25)
                    multiplosDe5++;

                if (numsVolante[i] == 6 || numsVolante[i] == 12 || numsVolante[i] == 18 || numsVolante[i] == 24)
                    multiplosDe6++;
            }
        }

        public void ProcessarUltimoSorteio(string linhaDaLista)
        {
            // Uses the same slot layout but only stores the numbers in volanteUltimoJogo, leaving
            // every counter untouched; it must run before QtdNumsRepetidosUltimoSorteio.
            int numsCounter = 1;
            string[] nums = new string[15];

            foreach (char c in linhaDaLista)
            {
                switch (numsCounter)
                {
                    case 1: nums[0] = Convert.ToString(c); numsCounter++; break;
                    case 2: nums[0] += Convert.ToString(c); numsCounter++; break;
                    case 4: nums[1] = Convert.ToString(c); numsCounter++; break;
                    case 5: nums[1] += Convert.ToString(c); numsCounter++; break;
                    case 7: nums[2] = Convert.ToString(c); numsCounter++; break;
                    case 8: nums[2] += Convert.ToString(c); numsCounter++; break;
                    case 10: nums[3] = Convert.ToString(c); numsCounter++; break;
                    case 11: nums[3] += Convert.ToString(c); numsCounter++; break;
                    case 13: nums[4] = Convert.ToString(c); numsCounter++; break;
                    case 14: nums[4] += Convert.ToString(c); numsCounter++; break;
                    case 16: nums[5] = Convert.ToString(c); numsCounter++; break;
                    case 17: nums[5] += Convert.ToString(c); numsCounter++; break;
                    case 19: nums[6] = Convert.ToString(c); numsCounter++; break;
                    case 20: nums[6] += Convert.ToString(c); numsCounter++; break;
                    case 22: nums[7] = Convert.ToString(c); numsCounter++; break;
                    case 23: nums[7] += Convert.ToString(c); numsCounter++; break;
                    case 25: nums[8] = Convert.ToString(c); numsCounter++; break;
                    case 26: nums[8] += Convert.ToString(c); numsCounter++; break;
                    case 28: nums[9] = Convert.ToString(c); numsCounter++; break;
                    case 29: nums[9] += Convert.ToString(c); numsCounter++; break;
                    case 31: nums[10] = Convert.ToString(c); numsCounter++; break;
                    case 32: nums[10] += Convert.ToString(c); numsCounter++; break;
                    case 34: nums[11] = Convert.ToString(c); numsCounter++; break;
                    case 35: nums[11] += Convert.ToString(c); numsCounter++; break;
                    case 37: nums[12] = Convert.ToString(c); numsCounter++; break;
                    case 38: nums[12] += Convert.ToString(c); numsCounter++; break;
                    case 40: nums[13] = Convert.ToString(c); numsCounter++; break;
                    case 41: nums[13] += Convert.ToString(c); numsCounter++; break;
                    case 43: nums[14] = Convert.ToString(c); numsCounter++; break;
                    case 44: nums[14] += Convert.ToString(c); numsCounter++; break;
                    default: numsCounter++; break;
                }
            }

            // All 15 entries are overwritten, so a later call fully replaces the previous last
            // draw.
            for (int i = 0; i < 15; i++)
                volanteUltimoJogo[i] = Convert.ToInt32(nums[i]);
        }

        public int QtdNumsRepetidosUltimoSorteio(int[] volante)
        {
            // Counts how many of the first 15 values of volante appear anywhere in
            // volanteUltimoJogo, giving 0–15. volante needs at least 15 elements, and a value
            // repeated in it counts each time.
            int igual = 0;

            for (int i = 0; i < 15; i++)
                if (Array.IndexOf(volanteUltimoJogo, volante[i]) != -1)
                    igual++;

            return igual;
        }

        public int QtdNumsRepetidosComOutraPossibilidade(int[] volante)
        {
            // Same count against numsVolante, the game parsed last by either parser; two games
            // sharing only 01, 05 and 20 give 3.
            int iguais = 0;

            for (int i = 0; i < 15; i++)
                if (Array.IndexOf(numsVolante, volante[i]) != -1)
                    iguais++;

            return iguais;
        }

        public static int QtdNumsRepetidosComOutraPossibilidade(int[] volanteGerado, int[] volanteNovo)
        {
            // Static form for two given arrays: each of the first 15 values of volanteNovo found
            // in volanteGerado adds one, whatever the length of volanteGerado.
            int iguais = 0;

            for (int i = 0; i < 15; i++)
                if (Array.IndexOf(volanteGerado, volanteNovo[i]) != -1)
                    iguais++;

            return iguais;
        }

        public void ZerarAtributos()
        {
            // Restores each statistic field to its start value; numsVolante and volanteUltimoJogo
            // keep their contents until the next parse overwrites them.
            qtdPares = 0;
            primeiraSequencia = 0;
            segundaSequencia = 0;
            qtdNumSorteioAnterior = 0;
            somatorioDoVolante = 0;
            maiorSequenciaVazia = 0;
            score = 100;
            alinhamentoDinamico = 0;
            multiplosDe3 = 0;
            multiplosDe4 = 0;
            multiplosDe5 = 0;
            multiplosDe6 = 0;
            qtdFibonacci = 0;
            qtdPrimos = 0;
            progressaoPeloDobro = 0;
            sequenciaModesta = 0;
        }

        public static string ConverterVolanteEmString(int[] numerosDoVolante)
        {
            // Each number becomes two digits plus a space, e.g. {1, 12, 25} gives "01 12 25 " with
            // a trailing space. This is the layout that the parsers and ConverterVolanteEmArrayInt
            // read.
            string possibilidade = "";

            foreach (int num in numerosDoVolante)
            {
                if (num < 10)
                    possibilidade += "0" + num + " ";
                else
                    possibilidade += num + " ";
            }
            return possibilidade;
        }

        public static int[] ConverterVolanteEmArrayInt(string volante)
        {
            // i cycles 1, 2, 3: the first character starts a number, the second completes it, and
            // the third is the separator, which sets i back to 1. "01 12 25 " gives [1, 12, 25].
            int i = 1;
            string number = "";
            List<int> jogoNumsPossibilidade = new List<int>();

            foreach (char c in volante)
            {
                if (i == 1)
                {
                    number += c;
                    i++;
                }
                else
                if (i == 2)
                {
                    // Stops once 15 numbers are held, checked as a sixteenth would complete. A
                    // final lone digit without its pair is dropped, and shorter input returns
                    // fewer than 15 numbers.
                    if (jogoNumsPossibilidade.Count >= 15)
                        break;

                    number += c;
                    jogoNumsPossibilidade.Add(Convert.ToInt32(number));
                    number = "";
                    i++;
                }
                else
                    i = 1;
            }
            // The array length equals the number of completed pairs, at most 15.
            return jogoNumsPossibilidade.ToArray();
        }
    }
}
