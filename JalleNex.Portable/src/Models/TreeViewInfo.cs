/*
 * Holds the data of one tree node for Xamarin.Forms data binding: an ID, a name, a type string,
 * flags for actions, restriction, active state, selection and child nodes, and a font icon with
 * its colour. Each property setter stores the value in its backing field and then raises
 * PropertyChanged with the property's name, so bound views refresh. Setters raise the event on
 * every assignment, even when the new value equals the old one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace JalleNex.Portable.Models
{
    public class TreeViewInfo : INotifyPropertyChanged
    {
        private bool _Acoes;
        public bool Acoes
        {
            get
            {
                return _Acoes;
            }
            set
            {
                _Acoes = value;
                // The event is raised after the store, so a handler that reads Acoes sees the new
                // value.
                RaisedOnPropertyChanged("Acoes");
            }
        }

        /// <summary>
        /// This backing field is public, so assigning it directly changes Tipo without raising
        /// PropertyChanged, and bound views keep showing the old value; the same holds for the
        /// other public fields below.
        /// </summary>
        public string tipo;
        public string Tipo
        {
            get
            {
                return tipo;
            }
            set
            {
                tipo = value;
                RaisedOnPropertyChanged("Tipo");
            }
        }

        public bool restringir;
        public bool Restringir
        {
            get
            {
                return restringir;
            }
            set
            {
                restringir = value;
                RaisedOnPropertyChanged("Restringir");
            }
        }

        public bool ativo;
        public bool Ativo
        { 
            get
            {
                return ativo;
            }
            set
            {
                ativo = value;
                RaisedOnPropertyChanged("Ativo");
            }
        }

        public int id;
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
                RaisedOnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// This is a flag that callers set; nothing in this class works it out from real child
        /// nodes.
        /// </summary>
        public  bool hasChildNodes;
        public bool HasChildNodes
        {
            get
            {
                return hasChildNodes;
            }
            set
            {
                hasChildNodes = value;
                RaisedOnPropertyChanged("HasChildNodes");
            }
        }
        private string _ItemName;
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                _ItemName = value;
                RaisedOnPropertyChanged("ItemName");
            }
        }
        public Xamarin.Forms.FontImageSource iconSource;
        public Xamarin.Forms.FontImageSource IconSource
        {
            get
            {
                return iconSource;
            }
            set
            {
                iconSource = value;
                RaisedOnPropertyChanged("IconSource");
            }
        }
        private bool _IsSelected;
        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                _IsSelected = value;
                RaisedOnPropertyChanged("IsSelected");
            }
        }
        public Xamarin.Forms.Color iconCor;
        public Xamarin.Forms.Color IconCor
        {
            get
            {
                return iconCor;
            }
            set
            {
                iconCor = value;
                RaisedOnPropertyChanged("IconCor");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers PropertyChanged is null, and the ?. call does nothing. Names arrive
        /// as literal strings, so renaming a property also requires changing its string, or
        /// bindings stop updating.
        /// </summary>
        public void RaisedOnPropertyChanged(string _PropertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_PropertyName));

    }
}
