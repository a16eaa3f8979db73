/*
 * Carries an object and a DAO class name over MessagingCenter. A DBEventListener resolves the
 * named class, creates an instance of it and hands it the object to store.
 */
using System;
using SQLite;
using Xamarin.Forms;

namespace pridetro {
    public class DBOEvent {
        public object DBObject;
        public string DBObjectName;

        public DBOEvent() { }
    }

    public class DBEventListener {
        public DBEventListener() {
            SubscribeForDBEvents();
        }

        private void SubscribeForDBEvents() {
            MessagingCenter.Subscribe<DBOEvent, DBOEvent>(this, Constants.FetchAPIEvent, (sender, values) => {
                // Messages that lack either the object or the class name are ignored.
                if (values.DBObject != null && values.DBObjectName != null) {
                    try {
                        // The type name is Constants.Namespace followed by DBObjectName. An
                        // unknown name, or a type that is not a BaseDAO, throws inside the try,
                        // and the empty catch drops that message.
                        var dao = System.Activator.CreateInstance(Type.GetType(Constants.Namespace + values.DBObjectName)) as BaseDAO;
                        dao.AddDAOInDB(values.DBObject);
                    } catch (Exception) {
                    }
                }
            });
        }
    }
}
