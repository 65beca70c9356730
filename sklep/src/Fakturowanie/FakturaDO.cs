/*
 * Carries one invoice's data as public fields, which a caller fills and FakturaPrint reads to fill
 * its text. Nothing here checks or computes values.
 */
using System;
using System.Collections.Generic;
using sklep.objectDO;

namespace sklep.Fakturowanie
{
    public class FakturaDO
    {
        public string Miasto;
        public DateTime Data;
        public string NumerFaktury;
        public WystawcaDO Wystawca;
        public PlatnikDO Platnik;
        public DateTime DataSprzedazy;
        public PozycjaDO[] PozycjeFaktury;

        /// <summary>
        /// FakturaPrint reads keys "suma", "A", "B", "0" and "Z" from all three.
        /// </summary>
        public Dictionary<string, WartoscVatDO> Netto;
        public Dictionary<string, WartoscVatDO> Vat;
        public Dictionary<string, WartoscVatDO> Brutto;

        public string PPL;
        public decimal Zaplacono;
        public DateTime ZaplataDoDnia;
        public decimal DoZaplaty;
        public string FormaPlatnosci;

    }
}
