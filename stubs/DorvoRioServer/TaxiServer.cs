// Stand-in for the taxi company's dispatch server, which can't be had here: an HttpListener that
// serves every route of DorvoRioApiCommands with JSON ExecutionResultDto results, keeping its
// state in memory and computing each result from the request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using CommonModels.Dto;
using CommonModels.Enums;
using Newtonsoft.Json;

namespace DorvoRioServer
{
    public class TaxiServer : IDisposable
    {
        private static readonly Dictionary<int, List<CategoryAndPricesDto>> CategoriesByCompany = new Dictionary<int, List<CategoryAndPricesDto>>
        {
            {
                43, new List<CategoryAndPricesDto>
                {
                    new CategoryAndPricesDto { CompanyId = 43, CategoryId = 1, CategoryName = "Эконом", MinInitialCost = 50, MinNextKmPrice = 12 },
                    new CategoryAndPricesDto { CompanyId = 43, CategoryId = 2, CategoryName = "Комфорт", MinInitialCost = 80, MinNextKmPrice = 15 }
                }
            }
        };

        private static readonly Dictionary<int, List<CompanyContactDto>> ContactsByCompany = new Dictionary<int, List<CompanyContactDto>>
        {
            {
                43, new List<CompanyContactDto>
                {
                    new CompanyContactDto { CompanyId = 43, PhoneNumber = "+996312430043" },
                    new CompanyContactDto { CompanyId = 43, PhoneNumber = "+996555430043" }
                }
            }
        };

        private readonly List<DriverInfoForMobileDto> _drivers = new List<DriverInfoForMobileDto>
        {
            new DriverInfoForMobileDto { DriverId = 1, Name = "Азамат", BoardNumber = "101", StateNumber = "01 123 ABC", PhoneNumber = "+996555000101", Lat = 42.8700, Lng = 74.6000 },
            new DriverInfoForMobileDto { DriverId = 2, Name = "Бакыт", BoardNumber = "102", StateNumber = "01 456 ABD", PhoneNumber = "+996555000102", Lat = 42.8800, Lng = 74.5800 }
        };

        private readonly HttpListener _listener = new HttpListener();
        private readonly TextWriter _log;
        private readonly object _lock = new object();
        private readonly Random _random = new Random();
        private readonly List<Order> _orders = new List<Order>();
        private readonly Dictionary<string, string> _activationCodes = new Dictionary<string, string>();
        private readonly List<DriverStartsDto> _stars = new List<DriverStartsDto>();
        private readonly List<DriverComplaintDto> _complaints = new List<DriverComplaintDto>();

        public TaxiServer(string url, TextWriter log)
        {
            _listener.Prefixes.Add(url);
            _log = log;
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(Listen);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        /// <summary>
        /// Moves an order to its next status as its driver would: a free driver is assigned, arrives,
        /// takes the client on board and closes the order after the given distance.
        /// </summary>
        public string Advance(int orderId, decimal km)
        {
            lock (_lock)
            {
                var order = _orders.FirstOrDefault(o => o.Id == orderId);
                if (order == null || order.Cancelled || order.Status == AppStatus.OrderFinished)
                    return "order " + orderId + " has no next status";

                switch (order.Status)
                {
                    case AppStatus.HasOrder:
                        order.Driver = _drivers.FirstOrDefault(d => !_orders.Any(o => o.Driver == d && IsOpen(o)));
                        if (order.Driver == null)
                            return "no free driver for order " + orderId;
                        order.Status = AppStatus.DriverGoToClient;
                        break;
                    case AppStatus.DriverGoToClient:
                        order.Driver.Lat = order.Lat;
                        order.Driver.Lng = order.Lng;
                        order.Status = AppStatus.OnPlace;
                        break;
                    case AppStatus.OnPlace:
                        order.Status = AppStatus.OnBoard;
                        break;
                    default:
                        order.Distance = km;
                        order.Status = AppStatus.OrderFinished;
                        break;
                }

                return "order " + orderId + ": " + order.Status;
            }
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }

                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            var index = path.IndexOf("/taxi/", StringComparison.Ordinal);
            var route = index < 0 ? new string[0] : path.Substring(index + "/taxi/".Length).Split('/');
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            object result;
            try
            {
                lock (_lock)
                    result = Route(route, body);
            }
            catch (Exception)
            {
                // A body that does not read as the route's DTO is a bad request.
                result = null;
            }

            if (result == null)
            {
                context.Response.StatusCode = (int)(index < 0 ? HttpStatusCode.NotFound : HttpStatusCode.BadRequest);
                context.Response.Close();
                return;
            }

            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private object Route(string[] route, string body)
        {
            switch (route.Length == 0 ? "" : route[0])
            {
                case "sayhello":
                    return "Hello, " + route[1] + "!";
                case "checkClientStatus":
                    return CheckClientStatus(Read<ClientDto>(body));
                case "orderTaxi":
                    return OrderTaxi(Read<OrderTaxiDto>(body));
                case "cancelOrder":
                    return CancelOrder(Read<ClientDto>(body));
                case "getActivationCode":
                    return GetActivationCode(Read<ClientWithPhoneNumberDto>(body));
                case "validateActivationCode":
                    return ValidateActivationCode(Read<ActivationInfoDto>(body));
                case "getDriverInfoForOrder":
                    var driverOrder = CurrentOrder(Read<ClientDto>(body).ClientId);
                    return driverOrder?.Driver == null ? Refuse("Водитель ещё не назначен") : Ok(driverOrder.Driver);
                case "getDriverCoordinates":
                    var driverId = Read<DriverCoordinatesRequestDto>(body).DriverId;
                    var driver = _drivers.FirstOrDefault(d => d.DriverId == driverId);
                    return driver == null ? Refuse("Водитель не найден") : Ok(new CoordinatesDto { Lat = driver.Lat, Lng = driver.Lng });
                case "getOrderCoordinates":
                    var order = CurrentOrder(Read<ClientWithPhoneNumberDto>(body).ClientId);
                    return order == null ? Refuse("Заказ не найден") : Ok(new CoordinatesDto { CompanyId = order.CompanyId, Lat = order.Lat, Lng = order.Lng });
                case "getFinishedOrderDetails":
                    var finished = FinishedOrders(Read<ClientDto>(body).ClientId).FirstOrDefault();
                    return finished == null ? Refuse("Завершённых заказов нет") : Ok(Details(finished));
                case "getTop10SuccessOrders":
                    return Ok(FinishedOrders(Read<ClientDto>(body).ClientId).Take(10).Select(Details).ToList());
                case "getCategoriesAndPrices":
                    List<CategoryAndPricesDto> categories;
                    return CategoriesByCompany.TryGetValue(int.Parse(route[1], CultureInfo.InvariantCulture), out categories) ? Ok(categories) : Refuse("Компания не найдена");
                case "getCompanyContacts":
                    List<CompanyContactDto> contacts;
                    return ContactsByCompany.TryGetValue(Read<int>(body), out contacts) ? Ok(contacts) : Refuse("Компания не найдена");
                case "sendDriverStars":
                    return SendDriverStars(Read<DriverStartsDto>(body));
                case "sendDriverComplaint":
                    return SendDriverComplaint(Read<DriverComplaintDto>(body));
                case "getAdressByCoordinates":
                    var point = Read<AddressRequestByCoordinatesDto>(body);
                    return Ok(string.Format(CultureInfo.InvariantCulture, "{0:F5} с.ш., {1:F5} в.д.", point.Lat, point.Lng));
                default:
                    return null;
            }
        }

        private ExecutionResultDto CheckClientStatus(ClientDto client)
        {
            var order = CurrentOrder(client.ClientId);
            return Ok(new AppStatusDataDto
            {
                CompanyId = client.CompanyId,
                Status = (int)(order == null ? AppStatus.ReadyToOrder : order.Status),
                OrderId = order == null ? 0 : order.Id
            });
        }

        private ExecutionResultDto OrderTaxi(OrderTaxiDto orderTaxi)
        {
            if (string.IsNullOrWhiteSpace(orderTaxi.Address))
                return Refuse("Укажите адрес подачи такси");
            if (IsOpen(CurrentOrder(orderTaxi.ClientId)))
                return Refuse("У вас уже есть открытый заказ");

            var order = new Order
            {
                Id = _orders.Count + 1,
                ClientId = orderTaxi.ClientId,
                CompanyId = orderTaxi.CompanyId,
                CategoryId = orderTaxi.CategoryId,
                Address = orderTaxi.Address,
                Lat = orderTaxi.Lat,
                Lng = orderTaxi.Lng,
                Date = DateTime.Now,
                Status = AppStatus.HasOrder
            };
            _orders.Add(order);
            _log.WriteLine("order " + order.Id + ": " + order.Address);
            return Ok(order.Id, "Заказ принят");
        }

        private ExecutionResultDto CancelOrder(ClientDto client)
        {
            var order = CurrentOrder(client.ClientId);
            if (order == null || !(order.Status == AppStatus.HasOrder || order.Status == AppStatus.DriverGoToClient || order.Status == AppStatus.OnPlace))
                return Refuse("Нет заказа, который можно отменить");

            order.Cancelled = true;
            _log.WriteLine("order " + order.Id + ": cancelled");
            return Ok(null, "Ваш заказ отменён");
        }

        private ExecutionResultDto GetActivationCode(ClientWithPhoneNumberDto client)
        {
            if (string.IsNullOrWhiteSpace(client.MobilePhone))
                return Refuse("Укажите номер телефона");

            var code = _random.Next(1000, 10000).ToString(CultureInfo.InvariantCulture);
            _activationCodes[client.MobilePhone] = code;
            _log.WriteLine("SMS to " + client.MobilePhone + ": AC-" + code);
            return Ok(null, "Код активации отправлен");
        }

        private ExecutionResultDto ValidateActivationCode(ActivationInfoDto activationInfo)
        {
            string code;
            if (activationInfo.MobilePhone == null || !_activationCodes.TryGetValue(activationInfo.MobilePhone, out code) || code != activationInfo.Code)
                return Refuse("Неверный код активации");

            _activationCodes.Remove(activationInfo.MobilePhone);
            return Ok(Guid.NewGuid());
        }

        private ExecutionResultDto SendDriverStars(DriverStartsDto driverStars)
        {
            if (driverStars.Stars < 1 || driverStars.Stars > 5)
                return Refuse("Оценка должна быть от 1 до 5");

            _stars.Add(driverStars);
            return Ok(null, "Спасибо за оценку");
        }

        private ExecutionResultDto SendDriverComplaint(DriverComplaintDto driverComplaint)
        {
            if (string.IsNullOrWhiteSpace(driverComplaint.Complaint))
                return Refuse("Напишите текст жалобы");

            _complaints.Add(driverComplaint);
            return Ok(null, "Жалоба принята");
        }

        /// <summary>
        /// The client's latest order, a finished one included; none when it was cancelled.
        /// </summary>
        private Order CurrentOrder(Guid clientId)
        {
            var order = _orders.LastOrDefault(o => o.ClientId == clientId);
            return order == null || order.Cancelled ? null : order;
        }

        private IEnumerable<Order> FinishedOrders(Guid clientId)
        {
            return _orders.Where(o => o.ClientId == clientId && !o.Cancelled && o.Status == AppStatus.OrderFinished).Reverse();
        }

        private static bool IsOpen(Order order)
        {
            return order != null && !order.Cancelled && order.Status != AppStatus.OrderFinished;
        }

        private static OrderDetailsDto Details(Order order)
        {
            List<CategoryAndPricesDto> categories;
            var category = CategoriesByCompany.TryGetValue(order.CompanyId, out categories)
                ? categories.FirstOrDefault(c => c.CategoryId == order.CategoryId)
                : null;
            var fare = category == null ? 0 : category.MinInitialCost;
            var kmPrice = category == null ? 0 : category.MinNextKmPrice;

            return new OrderDetailsDto
            {
                CompanyId = order.CompanyId,
                OrderId = order.Id,
                DriverId = order.Driver.DriverId,
                Address = order.Address,
                OrderDate = order.Date,
                Distance = order.Distance,
                Fare = fare,
                Cost = fare + kmPrice * order.Distance
            };
        }

        private static T Read<T>(string body)
        {
            return JsonConvert.DeserializeObject<T>(body);
        }

        private static ExecutionResultDto Ok(object data, string message = null)
        {
            return new ExecutionResultDto { IsSuccess = true, Message = message, Data = data };
        }

        private static ExecutionResultDto Refuse(string message)
        {
            return new ExecutionResultDto { IsSuccess = false, Message = message };
        }

        private class Order
        {
            public int Id;
            public Guid ClientId;
            public int CompanyId;
            public int CategoryId;
            public string Address;
            public double Lat;
            public double Lng;
            public DateTime Date;
            public AppStatus Status;
            public bool Cancelled;
            public DriverInfoForMobileDto Driver;
            public decimal Distance;
        }
    }
}
