    /*
     * Holds one item record with its own HoghoghDastmozdItemId and a separate HoghoghDastmozdId,
     * two strings, and otherwise decimal amounts, among them twenty numbered Maz slots and twenty
     * numbered Kasr slots. Every property is a plain get/set over a private backing field, so the
     * class does no arithmetic. SumMaz, SumKasr, the SumHoghogh fields and KhalesePardakhti are
     * stored exactly as assigned and never recomputed when the slots beside them change. Whatever
     * fills an instance must keep those values in step. A new instance starts with every decimal
     * at 0, both ids at 0 and both strings null.
     */
    namespace Welvevik.MODEL.DTO.HoghoghDTO
    {
        public class HoghoghDastmozdItemDTO
        {
            /// <summary>
            /// Both ids are int, while the SalaryDTO classes use long for ID and Kar_ID. Copying a
            /// long id into these fields needs an explicit cast, and a value above int.MaxValue
            /// will not fit.
            /// </summary>
            private int _HoghoghDastmozdItemId;

            public int HoghoghDastmozdItemId
            {
                get { return _HoghoghDastmozdItemId; }
                set { _HoghoghDastmozdItemId = value; }
            }

            /// <summary>
            /// Stored independently of HoghoghDastmozdItemId. Nothing here checks that it matches
            /// any other record, and an unset id reads as 0.
            /// </summary>
            private int _HoghoghDastmozdId;

            public int HoghoghDastmozdId
            {
                get { return _HoghoghDastmozdId; }
                set { _HoghoghDastmozdId = value; }
            }

            /// <summary>
            /// FullName and CustomerCode are the only non-numeric fields. They are held as given,
            /// so a null or untrimmed value passes through unchanged.
            /// </summary>
            private string _FullName;

            public string FullName
            {
                get { return _FullName; }
                set { _FullName = value; }
            }

            private string _CustomerCode;

            public string CustomerCode
            {
                get { return _CustomerCode; }
                set { _CustomerCode = value; }
            }

            /// <summary>
            /// HoghoghRoozaneh, RoozKar and HoghoghMahaneh are three independent decimals, and
            /// setting one never changes the others. RoozKar is decimal rather than int, so
            /// fractional values such as 22.5 can be stored.
            /// </summary>
            private decimal _HoghoghRoozaneh;

            public decimal HoghoghRoozaneh
            {
                get { return _HoghoghRoozaneh; }
                set { _HoghoghRoozaneh = value; }
            }

            private decimal _RoozKar;

            public decimal RoozKar
            {
                get { return _RoozKar; }
                set { _RoozKar = value; }
            }

            private decimal _HoghoghMahaneh;

            public decimal HoghoghMahaneh
            {
                get { return _HoghoghMahaneh; }
                set { _HoghoghMahaneh = value; }
            }

            /// <summary>
            /// TimeEzafehKar and PriceEzafehKar are also stored side by side with no link between
            /// them. Being decimal, they keep 28 to 29 significant digits without the binary
            /// rounding a double would add.
            /// </summary>
            private decimal _TimeEzafehKar;

            public decimal TimeEzafehKar
            {
                get { return _TimeEzafehKar; }
                set { _TimeEzafehKar = value; }
            }

            private decimal _PriceEzafehKar;

            public decimal PriceEzafehKar
            {
                get { return _PriceEzafehKar; }
                set { _PriceEzafehKar = value; }
            }

            /// <summary>
            /// Maskan, Jazb and Olad are further decimal amounts with no sign or range check, so
            /// negative values are stored as given.
            /// </summary>
            private decimal _Maskan;

            public decimal Maskan
            {
                get { return _Maskan; }
                set { _Maskan = value; }
            }

            private decimal _Jazb;

            public decimal Jazb
            {
                get { return _Jazb; }
                set { _Jazb = value; }
            }

            private decimal _Olad;

            public decimal Olad
            {
                get { return _Olad; }
                set { _Olad = value; }
            }

            /// <summary>
            /// Maz1 through Maz20 are twenty fixed decimal slots rather than a collection. Adding a
            /// twenty-first means adding a new field and property, and code that walks over them
            /// has to name each one or use reflection. A slot that is never set reads 0, so it adds
            /// nothing to any sum built from it.
            /// </summary>
            private decimal _Maz1;

            public decimal Maz1
            {
                get { return _Maz1; }
                set { _Maz1 = value; }
            }

            private decimal _Maz2;

            public decimal Maz2
            {
                get { return _Maz2; }
                set { _Maz2 = value; }
            }

            private decimal _Maz3;

            public decimal Maz3
            {
                get { return _Maz3; }
                set { _Maz3 = value; }
            }

            private decimal _Maz4;

            public decimal Maz4
            {
                get { return _Maz4; }
                set { _Maz4 = value; }
            }

            private decimal _Maz5;

            public decimal Maz5
            {
                get { return _Maz5; }
                set { _Maz5 = value; }
            }

            private decimal _Maz6;

            public decimal Maz6
            {
                get { return _Maz6; }
                set { _Maz6 = value; }
            }

            private decimal _Maz7;

            public decimal Maz7
            {
                get { return _Maz7; }
                set { _Maz7 = value; }
            }

            private decimal _Maz8;

            public decimal Maz8
            {
                get { return _Maz8; }
                set { _Maz8 = value; }
            }

            private decimal _Maz9;

            public decimal Maz9
            {
                get { return _Maz9; }
                set { _Maz9 = value; }
            }

            private decimal _Maz10;

            public decimal Maz10
            {
                get { return _Maz10; }
                set { _Maz10 = value; }
            }

            private decimal _Maz11;

            public decimal Maz11
            {
                get { return _Maz11; }
                set { _Maz11 = value; }
            }

            private decimal _Maz12;

            public decimal Maz12
            {
                get { return _Maz12; }
                set { _Maz12 = value; }
            }

            private decimal _Maz13;

            public decimal Maz13
            {
                get { return _Maz13; }
                set { _Maz13 = value; }
            }

            private decimal _Maz14;

            public decimal Maz14
            {
                get { return _Maz14; }
                set { _Maz14 = value; }
            }

            private decimal _Maz15;

            public decimal Maz15
            {
                get { return _Maz15; }
                set { _Maz15 = value; }
            }

            private decimal _Maz16;

            public decimal Maz16
            {
                get { return _Maz16; }
                set { _Maz16 = value; }
            }

            private decimal _Maz17;

            public decimal Maz17
            {
                get { return _Maz17; }
                set { _Maz17 = value; }
            }

            private decimal _Maz18;

            public decimal Maz18
            {
                get { return _Maz18; }
                set { _Maz18 = value; }
            }

            private decimal _Maz19;

            public decimal Maz19
            {
                get { return _Maz19; }
                set { _Maz19 = value; }
            }

            private decimal _Maz20;

            public decimal Maz20
            {
                get { return _Maz20; }
                set { _Maz20 = value; }
            }

            /// <summary>
            /// SumHoghoghMazaya, SumHoghoghMashmoolMaliat and SumHoghoghMashmoolBimeh are stored
            /// values, not computed ones. For example, setting Maz1 to 500 leaves SumHoghoghMazaya
            /// at whatever it held before, which is 0 on a new instance.
            /// </summary>
            private decimal _SumHoghoghMazaya;

            public decimal SumHoghoghMazaya
            {
                get { return _SumHoghoghMazaya; }
                set { _SumHoghoghMazaya = value; }
            }

            private decimal _SumHoghoghMashmoolMaliat;

            public decimal SumHoghoghMashmoolMaliat
            {
                get { return _SumHoghoghMashmoolMaliat; }
                set { _SumHoghoghMashmoolMaliat = value; }
            }

            private decimal _SumHoghoghMashmoolBimeh;

            public decimal SumHoghoghMashmoolBimeh
            {
                get { return _SumHoghoghMashmoolBimeh; }
                set { _SumHoghoghMashmoolBimeh = value; }
            }

            /// <summary>
            /// SahmeBimeh and Maliat are assigned values too. The class does not derive them from
            /// SumHoghoghMashmoolBimeh or SumHoghoghMashmoolMaliat.
            /// </summary>
            private decimal _SahmeBimeh;

            public decimal SahmeBimeh
            {
                get { return _SahmeBimeh; }
                set { _SahmeBimeh = value; }
            }

            private decimal _Maliat;

            public decimal Maliat
            {
                get { return _Maliat; }
                set { _Maliat = value; }
            }

            /// <summary>
            /// Mosaedeh and Vam are separate decimal properties, not part of the Kasr1 to Kasr20
            /// series. Code that reads only the numbered slots does not see them.
            /// </summary>
            private decimal _Mosaedeh;

            public decimal Mosaedeh
            {
                get { return _Mosaedeh; }
                set { _Mosaedeh = value; }
            }

            private decimal _Vam;

            public decimal Vam
            {
                get { return _Vam; }
                set { _Vam = value; }
            }

            /// <summary>
            /// Kasr1 through Kasr20 follow the same layout as the Maz slots: twenty numbered
            /// decimal slots, each defaulting to 0. Nothing limits how many are used or in what
            /// order they are filled.
            /// </summary>
            private decimal _Kasr1;

            public decimal Kasr1
            {
                get { return _Kasr1; }
                set { _Kasr1 = value; }
            }

            private decimal _Kasr2;

            public decimal Kasr2
            {
                get { return _Kasr2; }
                set { _Kasr2 = value; }
            }

            private decimal _Kasr3;

            public decimal Kasr3
            {
                get { return _Kasr3; }
                set { _Kasr3 = value; }
            }

            private decimal _Kasr4;

            public decimal Kasr4
            {
                get { return _Kasr4; }
                set { _Kasr4 = value; }
            }

            private decimal _Kasr5;

            public decimal Kasr5
            {
                get { return _Kasr5; }
                set { _Kasr5 = value; }
            }

            private decimal _Kasr6;

            public decimal Kasr6
            {
                get { return _Kasr6; }
                set { _Kasr6 = value; }
            }

            private decimal _Kasr7;

            public decimal Kasr7
            {
                get { return _Kasr7; }
                set { _Kasr7 = value; }
            }

            private decimal _Kasr8;

            public decimal Kasr8
            {
                get { return _Kasr8; }
                set { _Kasr8 = value; }
            }

            private decimal _Kasr9;

            public decimal Kasr9
            {
                get { return _Kasr9; }
                set { _Kasr9 = value; }
            }

            private decimal _Kasr10;

            public decimal Kasr10
            {
                get { return _Kasr10; }
                set { _Kasr10 = value; }
            }

            private decimal _Kasr11;

            public decimal Kasr11
            {
                get { return _Kasr11; }
                set { _Kasr11 = value; }
            }

            private decimal _Kasr12;

            public decimal Kasr12
            {
                get { return _Kasr12; }
                set { _Kasr12 = value; }
            }

            private decimal _Kasr13;

            public decimal Kasr13
            {
                get { return _Kasr13; }
                set { _Kasr13 = value; }
            }

            private decimal _Kasr14;

            public decimal Kasr14
            {
                get { return _Kasr14; }
                set { _Kasr14 = value; }
            }

            private decimal _Kasr15;

            public decimal Kasr15
            {
                get { return _Kasr15; }
                set { _Kasr15 = value; }
            }

            private decimal _Kasr16;

            public decimal Kasr16
            {
                get { return _Kasr16; }
                set { _Kasr16 = value; }
            }

            private decimal _Kasr17;

            public decimal Kasr17
            {
                get { return _Kasr17; }
                set { _Kasr17 = value; }
            }

            private decimal _Kasr18;

            public decimal Kasr18
            {
                get { return _Kasr18; }
                set { _Kasr18 = value; }
            }

            private decimal _Kasr19;

            public decimal Kasr19
            {
                get { return _Kasr19; }
                set { _Kasr19 = value; }
            }

            private decimal _Kasr20;

            public decimal Kasr20
            {
                get { return _Kasr20; }
                set { _Kasr20 = value; }
            }

            /// <summary>
            /// SumMaz and SumKasr exist alongside SumHoghoghMazaya, and the class keeps none of
            /// them equal to the others or to the numbered slots. A maintainer has to check which
            /// one the filling code actually sets.
            /// </summary>
            private decimal _SumMaz;

            public decimal SumMaz
            {
                get { return _SumMaz; }
                set { _SumMaz = value; }
            }

            private decimal _SumKasr;

            public decimal SumKasr
            {
                get { return _SumKasr; }
                set { _SumKasr = value; }
            }

            /// <summary>
            /// KhalesePardakhti is a plain stored decimal like the rest. Assigning SumMaz or
            /// SumKasr never changes it, so it reads 0 on a new instance until it is set directly.
            /// </summary>
            private decimal _KhalesePardakhti;

            public decimal KhalesePardakhti
            {
                get { return _KhalesePardakhti; }
                set { _KhalesePardakhti = value; }
            }


        }
    }
