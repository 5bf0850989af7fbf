namespace JalleNex.Portable.RotasWS {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://services.example/")]
    public class InfoCausa : object, System.ComponentModel.INotifyPropertyChanged
    {

        private int id_causaField;

        private string descricao_causaField;

        private bool ativo_descricaoField;

        private int total_osField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int id_causa
        {
            get
            {
                return this.id_causaField;
            }
            set
            {
                this.id_causaField = value;
                this.RaisePropertyChanged("id_causa");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string descricao_causa
        {
            get
            {
                return this.descricao_causaField;
            }
            set
            {
                this.descricao_causaField = value;
                this.RaisePropertyChanged("descricao_causa");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool ativo_descricao
        {
            get
            {
                return this.ativo_descricaoField;
            }
            set
            {
                this.ativo_descricaoField = value;
                this.RaisePropertyChanged("ativo_descricao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int total_os
        {
            get
            {
                return this.total_osField;
            }
            set
            {
                this.total_osField = value;
                this.RaisePropertyChanged("total_os");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
