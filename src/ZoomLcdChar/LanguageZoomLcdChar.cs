/*
 * Holds the user-facing text for a set of editing commands and one address label, one settable
 * string each, with Russian defaults filled in by the constructor. Callers read these strings as
 * captions or tooltips and may replace any of them, for example from serialized data, since the
 * type is marked serializable.
 */
namespace ZoomLcdChar {

    [System.Serializable]
    public class LanguageZoomLcdChar {

        /// <summary>
        /// Each property is a plain auto-property with no check, so null or empty text is stored
        /// and handed to callers as is.
        /// </summary>
        public string Clear {
            get;
            set;
        }

        public string Fill {
            get;
            set;
        }

        public string Inverse {
            get;
            set;
        }

        public string SdvigUp {
            get;
            set;
        }

        public string SdvigDown {
            get;
            set;
        }

        public string SdvigLeft {
            get;
            set;
        }

        public string SdvigRight {
            get;
            set;
        }

        public string FlipHoriz {
            get;
            set;
        }

        public string FlipVert {
            get;
            set;
        }

        public string Address {
            get;
            set;
        }

        public string Copy {
            get;
            set;
        }

        public string Cut {
            get;
            set;
        }

        public string Paste {
            get;
            set;
        }

        /// <summary>
        /// Sets every property to its default, so a new instance never has a null caption; a
        /// deserializer that runs this parameterless constructor overwrites only the values it
        /// reads, and the rest keep these defaults.
        /// </summary>
        public LanguageZoomLcdChar() {
            this.Clear = "Полностью очистить";
            this.Fill = "Полностью заполнить";
            this.Inverse = "Инвертировать";
            // The four shift texts and the cut text describe a right-mouse-button variant that
            // fills new points; these strings only describe that behaviour and do not carry it
            // out.
            this.SdvigUp = "Сдвиг вверх (правая кнопка мыши - сдвиг вверх с заполнением новых точек)";
            this.SdvigDown = "Сдвиг вниз (правая кнопка мыши - сдвиг вниз с заполнением новых точек)";
            this.SdvigLeft = "Сдвиг влево (правая кнопка мыши - сдвиг влево с заполнением новых точек)";
            this.SdvigRight = "Сдвиг вправо (правая кнопка мыши - сдвиг вправо с заполнением новых точек)";
            this.FlipHoriz = "Отразить по горизонтали";
            this.FlipVert = "Отразить по вертикали";
            this.Address = "адрес";
            this.Copy = "Копировать";
            this.Cut = "Вырезать (правая кнопка мыши - с заполнением точек)";
            this.Paste = "Вставить";
        }
    }
}
