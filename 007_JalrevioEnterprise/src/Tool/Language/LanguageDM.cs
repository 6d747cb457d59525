/*
 * Holds one text resource: a code with separate M and D parts, Korean and English text, ten
 * further language slots, and a Value. The only constructor takes a code and a value, so every
 * language slot starts null and must be set through its property.
 */
namespace Jalrevio.Enterprise.Tool.Language
{
	/// <summary>
	/// LanguageDM에 대한 요약 설명입니다.
	/// </summary>
	public class LanguageDM
	{
        #region var

        /// <summary>
        /// CodeM, CodeD and Code are independent strings. Setting the parts does not build Code,
        /// and setting Code does not split it.
        /// </summary>
        private string _CodeM;                  //Lanuage code M
        private string _CodeD;                  //Lanuage code D 
        private string _Code;                   //Lanuage code
        private string _Kor;                     //Korean
        private string _Eng;                     //English
        /// <summary>
        /// Lang1 to Lang10 are fixed slots with no indexer, so code that picks a slot by number
        /// must map the number to the property itself.
        /// </summary>
        private string _Lang1;                  //other languages
        private string _Lang2;
        private string _Lang3;
        private string _Lang4;
        private string _Lang5;
        private string _Lang6;
        private string _Lang7;
        private string _Lang8;
        private string _Lang9;
        private string _Lang10;
        /// <summary>
        /// Value is kept apart from Kor, Eng and the numbered slots. Nothing here copies a language
        /// text into it, so the caller decides which text Value holds.
        /// </summary>
        private string _Value;
        #endregion

        #region constructor
        /// <summary>
        /// There is no parameterless constructor, so a serializer or binder that requires one
        /// cannot create this type.
        /// </summary>
        public LanguageDM(string code, string value)
        {
            _Code = code;
            _Value = value;
        }
        #endregion

        #region properties
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
       
        public string CodeM
        {
            get { return _CodeM; }
            set { _CodeM = value; }
        }

        public string CodeD
        {
            get { return _CodeD; }
            set { _CodeD = value; }
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
      
        public string Kor
        {
            get { return _Kor; }
            set { _Kor = value; }
        }

        public string Eng
        {
            get { return _Eng; }
            set { _Eng = value; }
        }

        public string Lang1
        {
            get { return _Lang1; }
            set { _Lang1 = value; }
        }

        public string Lang2
        {
            get { return _Lang2; }
            set { _Lang2 = value; }
        }

        public string Lang3
        {
            get { return _Lang3; }
            set { _Lang3 = value; }
        }

        public string Lang4
        {
            get { return _Lang4; }
            set { _Lang4 = value; }
        }

        public string Lang5
        {
            get { return _Lang5; }
            set { _Lang5 = value; }
        }

        public string Lang6
        {
            get { return _Lang6; }
            set { _Lang6 = value; }
        }

        public string Lang7
        {
            get { return _Lang7; }
            set { _Lang7 = value; }
        }

        public string Lang8
        {
            get { return _Lang8; }
            set { _Lang8 = value; }
        }

        public string Lang9
        {
            get { return _Lang9; }
            set { _Lang9 = value; }
        }

        public string Lang10
        {
            get { return _Lang10; }
            set { _Lang10 = value; }
        }
        #endregion
	} 
}
