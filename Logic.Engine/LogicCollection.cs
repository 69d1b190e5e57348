/*
 * Works as a lazily filled registry of the logic-layer handlers. Each property creates its handler
 * on first read, stores it in the matching field and returns that same instance on later reads.
 * Every handler is built with the RequestHandler property rather than the field, so the first
 * handler read also creates the request handler, and all handlers from one collection share it.
 * Nothing is ever reset, so the instances live as long as the collection, and a second
 * LogicCollection builds its own set, including its own request handler.
 */
using Logic.Engine.Interfaces;
using Logic.Engine.Handlers;
using Services.Engine;
using Services.Engine.Interfaces;

namespace Logic.Engine
{
    /// <summary>
    /// The service collection
    /// </summary>
    public class LogicCollection
    {
        /// <summary>
        /// These are the backing fields for the lazy properties; each stays null until its property
        /// is first read and is never cleared afterwards.
        /// </summary>
        private IAppVersionHandler appVersionHandler;
		private ICustomerAddressHandler customerAddressHandler;
        private ILoginHandler loginHandler;
        private IArticlesHandler articlesHandler;
        private IInformationHandler informationHandler;
        private IOrderHandler orderHandler;
        private IOrderAnonymousHandler orderAnonymousHandler;
        private IOrderTableHandler orderTableHandler;
        private IPdfHandler pdfHandler;
        private IPointsHandler pointsHandler;
        private IPromotionHandler promotionHandler;
        private IRegisterHandler registerHandler;
        private IResourceHandler resourceHandler;
        /// <summary>
        /// This one instance is shared by every handler this collection creates, and only the
        /// RequestHandler property assigns it.
        /// </summary>
        private IRequestHandler requestHandler;
        private IRestaurantHandler restaurantHandler;
        private ITokenHandler tokenHandler;
        private IGiftcardHandler giftcardHandler;

        public IAppVersionHandler AppVersionHandler
        {
            get
            {
                if (appVersionHandler == null)
                {
                    // Reading the RequestHandler property here, not the field, makes sure the
                    // request handler exists before it is passed in.
                    appVersionHandler = new AppVersionHandler(RequestHandler);
                }

                return appVersionHandler;
            }
        }
		
		/// <summary>
		/// Like every property in this class, the null check means the constructor runs once per
		/// collection when reads happen one after another.
		/// </summary>
		public ICustomerAddressHandler CustomerAddressHandler
        {
            get
            {
                if (customerAddressHandler == null)
                {
                    customerAddressHandler = new CustomerAddressHandler(RequestHandler);
                }

                return customerAddressHandler;
            }
        }

        public ILoginHandler LoginHandler
        {
            get
            {
                if (loginHandler == null)
                {
                    loginHandler = new LoginHandler(RequestHandler);
                }

                return loginHandler;
            }
        }

        /// <summary>
        /// ArticlesHandler is internal, so code outside this assembly reaches it only through this
        /// property, typed as IArticlesHandler.
        /// </summary>
        public IArticlesHandler ArticlesHandler
        {
            get
            {
                if (articlesHandler == null)
                {
                    articlesHandler = new ArticlesHandler(RequestHandler);
                }

                return articlesHandler;
            }
        }

        public IInformationHandler InformationHandler
        {
            get
            {
                if (informationHandler == null)
                {
                    informationHandler = new InformationHandler(RequestHandler);
                }

                return informationHandler;
            }
        }

        public IGiftcardHandler GiftcardHandler
        {
            get
            {
                if (giftcardHandler == null)
                {
                    giftcardHandler = new GiftcardHandler(RequestHandler);
                }

                return giftcardHandler;
            }
        }

        /// <summary>
        /// The three order handlers are separate instances even though they all share the one
        /// request handler.
        /// </summary>
        public IOrderHandler OrderHandler
        {
            get
            {
                if (orderHandler == null)
                {
                    orderHandler = new OrderHandler(RequestHandler);
                }

                return orderHandler;
            }
        }

        public IOrderAnonymousHandler OrderAnonymousHandler
        {
            get
            {
                if (orderAnonymousHandler == null)
                {
                    orderAnonymousHandler = new OrderAnonymousHandler(RequestHandler);
                }

                return orderAnonymousHandler;
            }
        }

        public IOrderTableHandler OrderTableHandler
        {
            get
            {
                if (orderTableHandler == null)
                {
                    orderTableHandler = new OrderTableHandler(RequestHandler);
                }

                return orderTableHandler;
            }
        }

        public IPdfHandler PdfHandler
        {
            get
            {
                if (pdfHandler == null)
                {
                    pdfHandler = new PdfHandler(RequestHandler);
                }

                return pdfHandler;
            }
        }

        public IPointsHandler PointsHandler
        {
            get
            {
                if (pointsHandler == null)
                {
                    pointsHandler = new PointsHandler(RequestHandler);
                }

                return pointsHandler;
            }
        }

        public IPromotionHandler PromotionHandler
        {
            get
            {
                if (promotionHandler == null)
                {
                    promotionHandler = new PromotionHandler(RequestHandler);
                }

                return promotionHandler;
            }
        }

        public IRegisterHandler RegisterHandler
        {
            get
            {
                if (registerHandler == null)
                {
                    registerHandler = new RegisterHandler(RequestHandler);
                }

                return registerHandler;
            }
        }

        public IResourceHandler ResourceHandler
        {
            get
            {
                if (resourceHandler == null)
                {
                    resourceHandler = new ResourceHandler(RequestHandler);
                }

                return resourceHandler;
            }
        }

        /// <summary>
        /// The request handler is created only here, and because the property is public, callers
        /// can use it directly and get the same instance the handlers hold.
        /// </summary>
        public IRequestHandler RequestHandler
        {
            get
            {
                if (requestHandler == null)
                {
                    // It is built with no arguments, so nothing from the collection is passed into
                    // it.
                    requestHandler = new RequestHandler();
                }

                return requestHandler;
            }
        }

        public IRestaurantHandler RestaurantHandler
        {
            get
            {
                if (restaurantHandler == null)
                {
                    restaurantHandler = new RestaurantHandler(RequestHandler);
                }

                return restaurantHandler;
            }
        }

        public ITokenHandler TokenHandler
        {
            get
            {
                if (tokenHandler == null)
                {
                    tokenHandler = new TokenHandler(RequestHandler);
                }

                return tokenHandler;
            }
        }
    }
}
